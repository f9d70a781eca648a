using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Zalneren.Bi.Util
{
    /// <summary>
    /// Calls to the vendor's BI API. Errors come back as IsValid = false, never as exceptions.
    /// </summary>
    public static class CalbeVoConnect
    {
        /// <summary>
        /// Posts postData as JSON to url + acao with the given headers. A 200 answer gives
        /// IsValid = true and the answer's Data; 404 gives IsValid = true and no Data; 401 sets
        /// Unauthorized so the caller can fetch a token and try again.
        /// </summary>
        public static RetornoApiCalbeVo Obter(string url, string acao, IEnumerable<KeyValuePair<string, string>> keyValues, object postData)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.BaseAddress = new Uri(url);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                    foreach (KeyValuePair<string, string> header in keyValues)
                    {
                        client.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
                    }

                    string dataJson = JsonConvert.SerializeObject(postData);
                    HttpResponseMessage response = client.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).Result;

                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            var retorno = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().Result);
                            return new RetornoApiCalbeVo { IsValid = true, Message = "", Data = retorno?.Data };
                        case HttpStatusCode.NotFound:
                            return new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                        case HttpStatusCode.Unauthorized:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                        case HttpStatusCode.BadRequest:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição." };
                        case HttpStatusCode.Forbidden:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação." };
                        default:
                            return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo]." };
                    }
                }
                catch (AggregateException ex) when (ex.InnerException is TaskCanceledException)
                {
                    return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
                }
                catch (Exception ex)
                {
                    return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
                }
            }
        }
    }

    /// <summary>
    /// Answer of the BI API: validity, message and the Data carried (JSON).
    /// </summary>
    public class RetornoApiCalbeVo
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
        public bool Unauthorized { get; set; }
    }
}
