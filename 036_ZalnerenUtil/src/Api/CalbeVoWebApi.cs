using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren.Entity.DTO.CalbeVo;

namespace Zalneren.Util.Api
{
    /// <summary>
    /// Client of the vendor's web API (licence, RalriDex, WhatsApp orders, integrations). Every call
    /// is a JSON POST with a bearer token; a 401 fetches a new token from "/token" and repeats the
    /// call. Failures come back with IsValid = false instead of throwing.
    /// </summary>
    public class CalbeVoWebApi : IDisposable
    {
        private string tokenAcesso = string.Empty;
        private readonly string _url;
        private readonly string _login;
        private readonly string _senha;
        private int tentativasParaToken = 10;

        public CalbeVoWebApi(string url) : this(url, "usuario.exemplo", "SENHA_PLACEHOLDER")
        {
        }

        public CalbeVoWebApi(string url, string login, string senha) : this(url, login, senha, null)
        {
        }

        /// <summary>The site travels in each request's body (the callers put it there), not here.</summary>
        public CalbeVoWebApi(string url, string login, string senha, string siteName)
        {
            _url = url;
            _login = login;
            _senha = senha;
        }

        /// <summary>
        /// On 200 only the Data of the reply is kept and the call counts as valid.
        /// </summary>
        public RetornoApiCalbeVo Obter(string acao, object postData)
        {
            return Chamar(acao, postData, false);
        }

        /// <summary>
        /// On 200 the reply's own IsValid, Message (or Msg), Data and HandleS are returned.
        /// </summary>
        public RetornoApiCalbeVo Enviar(string acao, object postData)
        {
            return Chamar(acao, postData, true);
        }

        private RetornoApiCalbeVo Chamar(string acao, object postData, bool usarRetorno)
        {
            tentativasParaToken = 10;
            RetornoApiCalbeVo resultado;
            do
            {
                resultado = Post(acao, postData, usarRetorno);
                if (!resultado.Unauthorized)
                    return resultado;
                GetToken();
            } while (tentativasParaToken > 0);

            return resultado;
        }

        private RetornoApiCalbeVo Post(string acao, object postData, bool usarRetorno)
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(_url) })
                {
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                    client.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", tokenAcesso));

                    var conteudo = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = client.PostAsync(acao, conteudo).Result;

                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            var retorno = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().Result);
                            if (retorno == null)
                                return new RetornoApiCalbeVo { IsValid = true };
                            if (!usarRetorno)
                                return new RetornoApiCalbeVo { IsValid = true, Message = "", Data = retorno.Data };
                            return new RetornoApiCalbeVo
                            {
                                IsValid = retorno.IsValid,
                                Message = string.IsNullOrEmpty(retorno.Msg) ? retorno.Message : retorno.Msg,
                                Data = retorno.Data,
                                HandleS = retorno.HandleS
                            };
                        case HttpStatusCode.NotFound:
                            return new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                        case HttpStatusCode.Unauthorized:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                        default:
                            return new RetornoApiCalbeVo { IsValid = false, Message = string.Format("Um erro aconteceu nos sistemas da Zalneren [CalbeVo]: {0}.", (int)response.StatusCode) };
                    }
                }
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
            }
        }

        /// <summary>Each call disposes its own HttpClient; only the token is held.</summary>
        public void Dispose()
        {
            tokenAcesso = string.Empty;
        }

        private void GetToken()
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(_url) })
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, "/token");
                    request.Headers.Add("Origin", "Trade.exe");
                    request.Content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("username", _login),
                        new KeyValuePair<string, string>("password", _senha),
                        new KeyValuePair<string, string>("grant_type", "password")
                    });

                    string resposta = client.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
                    string accessToken = (string)JObject.Parse(resposta)["access_token"];
                    tokenAcesso = string.IsNullOrEmpty(accessToken) ? string.Empty : accessToken;
                }
            }
            catch (Exception)
            {
                tokenAcesso = string.Empty;
            }
            finally
            {
                tentativasParaToken--;
            }
        }
    }
}
