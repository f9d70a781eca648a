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
using System.Web.Http.Dependencies;

namespace TaskManager.Api
{
    /// <summary>
    /// Sign-in of the API. POST /token with grant_type=password, username and password (form
    /// fields) asks the application for the user's role (papelDoUsuario, over its IUsuarioBo) and
    /// answers a bearer access_token; a request that sends "Authorization: bearer token" runs as that
    /// user, in that role, which is what [Authorize] checks. Tokens are kept in memory and last
    /// TempoToken. The WhatsApp ordering API (028) compiles this same file for its sign-in.
    /// </summary>
    public class TokenHandler : DelegatingHandler
    {
        public static readonly TimeSpan TempoToken = TimeSpan.FromDays(1);

        private static readonly ConcurrentDictionary<string, Tuple<IPrincipal, DateTime>> Tokens = new ConcurrentDictionary<string, Tuple<IPrincipal, DateTime>>();

        /// <summary>The role of the user of a login and password, read in the request's scope; null signs no one in.</summary>
        private readonly Func<IDependencyScope, string, string, string> papelDoUsuario;

        public TokenHandler(Func<IDependencyScope, string, string, string> papelDoUsuario)
        {
            this.papelDoUsuario = papelDoUsuario;
        }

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

        private async Task<HttpResponseMessage> GerarToken(HttpRequestMessage request)
        {
            var campos = request.Content == null ? null : await request.Content.ReadAsFormDataAsync();
            if (campos == null || campos["grant_type"] != "password")
            {
                return request.CreateResponse(HttpStatusCode.BadRequest, new { error = "unsupported_grant_type" });
            }

            var papel = papelDoUsuario(request.GetDependencyScope(), campos["username"], campos["password"]);
            if (papel == null)
            {
                return request.CreateResponse(HttpStatusCode.BadRequest, new { error = "invalid_grant", error_description = "Usuário ou senha inválidos." });
            }

            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) { rng.GetBytes(bytes); }
            var accessToken = HttpServerUtility.UrlTokenEncode(bytes);

            var principal = new GenericPrincipal(new GenericIdentity(campos["username"].Trim(), "Bearer"), new[] { papel.Trim() });
            Tokens[accessToken] = Tuple.Create((IPrincipal)principal, DateTime.Now.Add(TempoToken));

            return request.CreateResponse(HttpStatusCode.OK, new { access_token = accessToken, token_type = "bearer", expires_in = (long)TempoToken.TotalSeconds });
        }
    }
}
