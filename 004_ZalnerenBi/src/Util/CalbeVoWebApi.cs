/*
 * Calls a web API that requires a bearer token, and fetches a new token whenever a call comes back
 * unauthorized. Obter sends each request with the current token through CalbeVoConnect.Obter. On a
 * refusal it calls GetToken, which posts the stored login and password as a password grant to
 * "/token" and keeps the returned access_token. The token and the attempt counter are unlocked
 * instance fields shared by both methods, so concurrent calls on one instance would interfere with
 * each other.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace Zalneren.Bi.Util
{
    public class CalbeVoWebApi
    {
        /// <summary>
        /// Starts empty, so the first request carries "bearer " with no token, and its refusal
        /// triggers the first fetch.
        /// </summary>
        private string tokenAcesso;
        private string _url;
        private string _login;
        private string _senha;
        /// <summary>
        /// Reset at the start of each call, so every request gets up to ten token fetches.
        /// </summary>
        private int tentativasParaToken = 10;

        public CalbeVoWebApi(string url)
        {
            this.tokenAcesso = string.Empty;
            this._url = url;
            this._login = "usuario.exemplo";
            this._senha = "SENHA_PLACEHOLDER";
        }

        public CalbeVoWebApi(string url, string login, string senha)
        {
            this.tokenAcesso = string.Empty;
            this._url = url;
            this._login = login;
            this._senha = senha;
        }

        /// <summary>
        /// Starting at 10, each refused request triggers one fetch that lowers the counter. After
        /// the tenth fetch the counter reaches 0 and the loop stops, so at most ten requests are
        /// sent.
        /// </summary>
        public RetornoApiCalbeVo Obter(string acao, object postData)
        {
            this.tentativasParaToken = 10;

            RetornoApiCalbeVo resultado;
            do
            {
                List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>() { 
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", this.tokenAcesso))
                };

                resultado = CalbeVoConnect.Obter(_url, acao, headers, postData);
                if (resultado.Unauthorized)
                {
                    this.GetToken();
                }
                else
                    return resultado;

            } while (resultado.Unauthorized && tentativasParaToken > 0);

            // Reached only when attempts run out, returning the last refused result.
            return resultado;
        }

        private void GetToken()
        {
            HttpClient hClient = new HttpClient();
            try
            {
                hClient.BaseAddress = new Uri(this._url);
                var request = new HttpRequestMessage(HttpMethod.Post, "/token");
                request.Headers.Add("Origin", "Trade.exe");

                List<KeyValuePair<string, string>> parametros = new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("username", _login),
                    new KeyValuePair<string, string>("password", _senha),
                    new KeyValuePair<string, string>("grant_type", "password")
                };

                request.Content = new FormUrlEncodedContent(parametros);

                // Blocks on the async calls with .Result. Any exception from here on, including
                // one wrapped by .Result, lands in a catch and leaves the token empty.
                HttpResponseMessage response = hClient.SendAsync(request).Result;
                string responseContentString = response.Content.ReadAsStringAsync().Result;

                JObject parseReturn = JObject.Parse(responseContentString);
                string accessToken = (string)parseReturn["access_token"];
                // A missing or empty access_token leaves the token empty, so the next request is
                // sent with an empty bearer value.
                tokenAcesso = string.IsNullOrEmpty(accessToken) ? string.Empty : (string)parseReturn["access_token"];
            }
            catch (HttpRequestException)
            {
                tokenAcesso = string.Empty;
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                tokenAcesso = string.Empty;
            }
            catch (Exception)
            {
                tokenAcesso = string.Empty;
            }
            finally
            {
                // Runs in finally, so every fetch, whether it succeeds or fails, uses up one
                // attempt. This is what bounds the loop in Obter.
                tentativasParaToken--;
                hClient.Dispose();
                hClient = null;
            }
        }
    }
}
