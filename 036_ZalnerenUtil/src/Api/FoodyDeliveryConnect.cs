using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Entity.DTO.FoodyDelivery;

namespace Zalneren.Util.Api
{
    /// <summary>
    /// HTTP calls of FoodyDeliveryWebApi to the delivery service's orders resource: POST creates an
    /// order, PUT {uid} updates it, GET {uid} reads it. A success carries the service's
    /// OrderResponse in Data; a failure comes back with IsValid = false and the service's error
    /// message instead of throwing.
    /// </summary>
    public static class FoodyDeliveryConnect
    {
        public static RetornoApiCalbeVo Enviar(string url, IEnumerable<KeyValuePair<string, string>> headers, object postData)
        {
            return Chamar(HttpMethod.Post, url, headers, postData);
        }

        public static RetornoApiCalbeVo Atualizar(string url, IEnumerable<KeyValuePair<string, string>> headers, object postData, string uid)
        {
            return Chamar(HttpMethod.Put, Recurso(url, uid), headers, postData);
        }

        public static RetornoApiCalbeVo Obter(string url, IEnumerable<KeyValuePair<string, string>> headers, object postData, string uid)
        {
            return Chamar(HttpMethod.Get, Recurso(url, uid), headers, null);
        }

        private static string Recurso(string url, string uid)
        {
            return url.TrimEnd('/') + "/" + Uri.EscapeDataString(uid ?? "");
        }

        private static RetornoApiCalbeVo Chamar(HttpMethod metodo, string url, IEnumerable<KeyValuePair<string, string>> headers, object postData)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage(metodo, url);
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    foreach (var header in headers)
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    if (postData != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json");

                    HttpResponseMessage response = client.SendAsync(request).Result;
                    string corpo = response.Content.ReadAsStringAsync().Result;

                    if (response.IsSuccessStatusCode)
                        return new RetornoApiCalbeVo { IsValid = true, Data = JsonConvert.DeserializeObject<OrderResponse>(corpo) };

                    RetornoErro erro = null;
                    try { erro = JsonConvert.DeserializeObject<RetornoErro>(corpo); } catch (JsonException) { }
                    string mensagem = erro?.errorMessage ?? string.Format("Erro {0} na integração Foody Delivery.", (int)response.StatusCode);
                    return new RetornoApiCalbeVo { IsValid = false, Message = mensagem };
                }
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.Message };
            }
        }
    }
}
