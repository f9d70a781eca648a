/*
 * Looks up tax data for a product code and a state by sending one GET request to an HTTP API and
 * mapping the JSON reply onto an IbptDTO. The code is first stripped of its mask and then placed
 * in the query string along with fixed values for the other parameters. The call blocks until the
 * reply arrives or ten seconds pass.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Zalneren.Util.Api
{
    public static class BuscaIbpt
    {
        public static IbptDTO Busca(String ncm, String uf, String urlApi)
        {
            ncm = Validacao.RemoverMascara(ncm);

            // Returned with default values when the status is not a success code, so in that case
            // callers get an empty object rather than null.
            IbptDTO ibpt = new IbptDTO();
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // A relative urlApi is resolved against this base address, while an absolute
                    // urlApi replaces it.
                    httpClient.BaseAddress = new Uri("https://apidoni.ibpt.org.br/");
                    // A reply slower than ten seconds ends in an exception, which the catch below
                    // rethrows.
                    httpClient.Timeout = new TimeSpan(0, 0, 10);

                    var token = "YOUR_IBPT_TOKEN";
                    var cnpj = "00000000000000";
                    var exceptionTipi = "ncm";
                    var unidadeMedida = "UN";
                    var valor = 1;
                    var gtin = "1";
                    var url = $"{urlApi}?token={token}&cnpj={cnpj}&codigo={ncm}&uf={uf}&ex=0&descricao={exceptionTipi}&unidadeMedida={unidadeMedida}&valor={valor}&gtin={gtin}";

                    httpClient.DefaultRequestHeaders
                          .Accept
                          .Add(new MediaTypeWithQualityHeaderValue("application/json"));//ACCEPT header

                    // .Result blocks the calling thread, and a network failure arrives wrapped in
                    // an AggregateException.
                    HttpResponseMessage response = httpClient.GetAsync(url).Result;
                    if (response.IsSuccessStatusCode)
                    {

                        ibpt = JsonConvert.DeserializeObject<IbptDTO>(response.Content.ReadAsStringAsync().Result);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ibpt;

        }
    }
}
