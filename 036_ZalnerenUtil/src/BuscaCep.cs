/*
 * Looks up a Brazilian postal code (CEP) after stripping its mask with Validacao.RemoverMascara.
 * When urlApi is set, it calls a JSON HTTP service at /ws/{cep}/json/ and deserializes the reply
 * into CepDTO. Otherwise it uses Canducci.Zip's ZipCodeLoad and copies the fields in upper case. A
 * lookup that finds nothing returns an empty CepDTO rather than null, and exceptions are passed
 * on.
 */
using System;
using Canducci.Zip;
using Zalneren.Entity.DTO;
using System.Net.Http;
using System.Net.Http.Headers;
using Zalneren.Component.Infra.Util;
using Newtonsoft.Json;

namespace Zalneren.Util
{
    public static class BuscaCep
    {
        public static CepDTO Busca(string cep, string urlApi)
        {
            var cepStr = Validacao.RemoverMascara(cep);
            var cepDTO = new CepDTO();

            if(!String.IsNullOrEmpty(urlApi))
            {
                try
                {
                    using (var client = new HttpClient { BaseAddress = new Uri(urlApi), Timeout = new TimeSpan(0, 0, 10) })
                    {
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        var caminhoChamadaApi = string.Format("/ws/{0}/json/", cepStr);
                        // .Result blocks until the reply arrives, and failures such as a timeout
                        // arrive wrapped in an AggregateException. A non-success status leaves the
                        // DTO empty.
                        var resposta = client.GetAsync(caminhoChamadaApi).Result;

                        if (resposta.IsSuccessStatusCode)
                        {
                            // Newtonsoft matches JSON names to CepDTO properties ignoring case,
                            // and fields with no matching property are dropped.
                            cepDTO = JsonConvert.DeserializeObject<CepDTO>(resposta.Content.ReadAsStringAsync().Result);

                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                try
                {
                    cepDTO = BuscaCanducciPorCep(cepStr);
                }
                catch (Exception err)
                {
                    throw err;
                }
            }

            return cepDTO;
        }

        private static CepDTO BuscaCanducciPorCep(string cep)
        {
            CepDTO cepDTO = new CepDTO();

            try
            {
                ZipCodeLoad zip = new ZipCodeLoad();
                ZipCode zipCode = null;

                // A CEP that does not parse, or an address that is null or flagged Erro, leaves
                // the DTO empty.
                if (ZipCode.TryParse(cep, out zipCode))
                {
                    var endereco = zip.Find(zipCode);
                    if (endereco != null && !endereco.Erro)
                    {
                        cepDTO.Logradouro = endereco.Address.ToUpper();
                        cepDTO.Bairro = endereco.District.ToUpper();
                        cepDTO.Complemento = endereco.Complement.ToUpper();
                        cepDTO.Cidade = endereco.City.ToUpper();
                        cepDTO.IbgeCidade = endereco.Ibge.ToString();
                        cepDTO.CodigoPostal = endereco.Zip;
                        cepDTO.Estado = endereco.Uf.ToUpper();
                    }
                }
            }
            catch (ZipCodeException ex)
            {
                throw ex;
            }

            return cepDTO;
        }
    }
}
