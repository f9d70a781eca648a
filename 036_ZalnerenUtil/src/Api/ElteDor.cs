using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Zalneren.Entity.DTO;

namespace Zalneren.Util.Api
{
    /// <summary>
    /// Client of the CT-e web API (FormRotExpDadosCteWeb): the records go as JSON in one POST to the
    /// action under the API's base URL, and its ReturnApiDTO comes back; a failure comes back with
    /// IsValid = false and its message instead of throwing.
    /// </summary>
    public static class ElteDor
    {
        public static ReturnApiDTO Enviar(string url, string acao, object postData)
        {
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(url) })
                {
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var conteudo = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json");
                    HttpResponseMessage response = client.PostAsync(acao, conteudo).Result;
                    string corpo = response.Content.ReadAsStringAsync().Result;

                    if (response.IsSuccessStatusCode)
                        return JsonConvert.DeserializeObject<ReturnApiDTO>(corpo) ?? new ReturnApiDTO { IsValid = true };
                    return new ReturnApiDTO { IsValid = false, Message = string.Format("Erro {0} na API do CT-e web: {1}", (int)response.StatusCode, corpo) };
                }
            }
            catch (Exception ex)
            {
                return new ReturnApiDTO { IsValid = false, Message = ex.Message };
            }
        }
    }
}
