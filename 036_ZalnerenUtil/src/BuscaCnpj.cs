using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;

namespace Zalneren.Util
{
    /// <summary>
    /// Company details by CNPJ from the lookup site of the parameter PESSOAS/SITE_CONSULTA_CNPJ_RECEITA_2:
    /// a GET of "{urlApi}/{cnpj without mask}" answering JSON. A refusal comes back in status/message.
    /// </summary>
    public static class BuscaCnpj
    {
        public static CnpjDTO Busca(string cnpj, string urlApi)
        {
            // The web service call gives up after 10 seconds, like the CEP lookup.
            using (var client = new HttpClient { Timeout = new TimeSpan(0, 0, 10) })
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var resposta = client.GetAsync(urlApi.TrimEnd('/') + "/" + Validacao.RemoverMascara(cnpj)).Result;
                var conteudo = resposta.Content.ReadAsStringAsync().Result;
                if (!resposta.IsSuccessStatusCode && !conteudo.TrimStart().StartsWith("{"))
                    return new CnpjDTO { status = "ERROR", message = string.Format("Consulta do CNPJ recusada: {0}.", (int)resposta.StatusCode) };
                return JsonConvert.DeserializeObject<CnpjDTO>(conteudo);
            }
        }
    }
}
