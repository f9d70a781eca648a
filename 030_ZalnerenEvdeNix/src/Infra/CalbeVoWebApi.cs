using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zalneren.Infra
{
    /// <summary>
    /// Client of the vendor's web API (licence and backup upload). The base address comes from
    /// the WEB/API and WEB/API_EVDENIX parameters. Every call is a JSON POST with a bearer token;
    /// a 401 fetches a new token from "/token" and repeats the call. Failures come back with
    /// IsValid = false instead of throwing.
    /// </summary>
    public class CalbeVoWebApi
    {
        private string tokenAcesso;
        private string _url;
        private string _login;
        private string _senha;
        private int tentativasParaToken = 10;

        public CalbeVoWebApi(string url)
        {
            this.tokenAcesso = string.Empty;
            this._url = url;
            this._login = "usuario.exemplo";
            this._senha = "SENHA_PLACEHOLDER";
        }

        /// <summary>
        /// On 200 only the Data of the reply is kept and the call counts as valid.
        /// </summary>
        public RetornoApiCalbeVo Obter(string acao, object postData)
        {
            return Chamar(acao, postData, false);
        }

        /// <summary>
        /// On 200 the reply's own IsValid, Message (or Msg) and Data are returned.
        /// </summary>
        public RetornoApiCalbeVo Enviar(string acao, object postData)
        {
            return Chamar(acao, postData, true);
        }

        private RetornoApiCalbeVo Chamar(string acao, object postData, bool usarRetorno)
        {
            this.tentativasParaToken = 10;
            RetornoApiCalbeVo resultado;
            do
            {
                resultado = Post(acao, postData, usarRetorno);
                if (!resultado.Unauthorized)
                    return resultado;
                this.GetToken();
            } while (tentativasParaToken > 0);

            return resultado;
        }

        private RetornoApiCalbeVo Post(string acao, object postData, bool usarRetorno)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(_url);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                    client.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", this.tokenAcesso));

                    string dataJson = JsonConvert.SerializeObject(postData);
                    HttpResponseMessage response = client.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).Result;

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
                                Data = retorno.Data
                            };
                        case HttpStatusCode.NotFound:
                            return new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                        case HttpStatusCode.Unauthorized:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                        default:
                            return new RetornoApiCalbeVo { IsValid = false, Message = string.Format("Um erro aconteceu nos sistemas da Zalneren [CalbeVo]: {0}.", (int)response.StatusCode) };
                    }
                }
                catch (Exception ex)
                {
                    return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
                }
            }
        }

        private void GetToken()
        {
            using (HttpClient hClient = new HttpClient())
            {
                try
                {
                    hClient.BaseAddress = new Uri(this._url);
                    var request = new HttpRequestMessage(HttpMethod.Post, "/token");
                    request.Headers.Add("Origin", "Trade.exe");
                    request.Content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("username", _login),
                        new KeyValuePair<string, string>("password", _senha),
                        new KeyValuePair<string, string>("grant_type", "password")
                    });

                    string responseContentString = hClient.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
                    string accessToken = (string)JObject.Parse(responseContentString)["access_token"];
                    tokenAcesso = string.IsNullOrEmpty(accessToken) ? string.Empty : accessToken;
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

    /// <summary>
    /// Result of every call above and the shape of the server's JSON reply.
    /// </summary>
    public class RetornoApiCalbeVo
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
        public bool Unauthorized { get; set; }
    }
}
