using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using TaskManager.Api.Negocio.Interface;

namespace TaskManager.Api
{
    /// <summary>
    /// Sign-in of the API. POST /token with grant_type=password, username and password (form
    /// fields) checks the user through IUsuarioBo and answers a bearer access_token; a request that
    /// sends "Authorization: bearer token" runs as that user, in the user's Role, which is what
    /// [Authorize] checks. Tokens are kept in memory and last TempoToken.
    /// </summary>
    public class TokenHandler : DelegatingHandler
    {
        public static readonly TimeSpan TempoToken = TimeSpan.FromDays(1);

        private static readonly ConcurrentDictionary<string, Tuple<IPrincipal, DateTime>> Tokens = new ConcurrentDictionary<string, Tuple<IPrincipal, DateTime>>();

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.Method == HttpMethod.Post && request.RequestUri.AbsolutePath.TrimEnd('/').EndsWith("/token", StringComparison.OrdinalIgnoreCase))
            {
                return await GerarToken(request);
            }

            var autorizacao = request.Headers.Authorization;
            if (autorizacao != null && "bearer".Equals(autorizacao.Scheme, StringComparison.OrdinalIgnoreCase)
                && autorizacao.Parameter != null && Tokens.TryGetValue(autorizacao.Parameter, out var token) && token.Item2 > DateTime.Now)
            {
                request.GetRequestContext().Principal = token.Item1;
                Thread.CurrentPrincipal = token.Item1;
                if (HttpContext.Current != null) { HttpContext.Current.User = token.Item1; }
            }

            return await base.SendAsync(request, cancellationToken);
        }

        private static async Task<HttpResponseMessage> GerarToken(HttpRequestMessage request)
        {
            var campos = request.Content == null ? null : await request.Content.ReadAsFormDataAsync();
            if (campos == null || campos["grant_type"] != "password")
            {
                return request.CreateResponse(HttpStatusCode.BadRequest, new { error = "unsupported_grant_type" });
            }

            var usuarioBo = (IUsuarioBo)request.GetDependencyScope().GetService(typeof(IUsuarioBo));
            var usuario = usuarioBo.Get(campos["username"], campos["password"]);
            if (usuario == null)
            {
                return request.CreateResponse(HttpStatusCode.BadRequest, new { error = "invalid_grant", error_description = "Usuário ou senha inválidos." });
            }

            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) { rng.GetBytes(bytes); }
            var accessToken = HttpServerUtility.UrlTokenEncode(bytes);

            var principal = new GenericPrincipal(new GenericIdentity(usuario.Login.Trim(), "Bearer"), new[] { usuario.Role?.Trim() });
            Tokens[accessToken] = Tuple.Create((IPrincipal)principal, DateTime.Now.Add(TempoToken));

            return request.CreateResponse(HttpStatusCode.OK, new { access_token = accessToken, token_type = "bearer", expires_in = (long)TempoToken.TotalSeconds });
        }
    }
}
