/*
 * Talks to the order service over HTTP and splits each order's free-text delivery address into
 * separate address fields. GetProcessing and ChangeStatus both post CredencialAcesso as JSON and
 * block until the reply arrives. A success body is read as an order list or as a status reply, and
 * a failure body is read as a status reply whose message is copied. For each listed order,
 * GetProcessing uses either the comma-split address or one rebuilt by AnalizarEndereco, then
 * MapEndereco fills that order's Logradouro fields in place; errors while mapping a split address
 * end as empty fields rather than an exception.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using Zalneren.Util;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class Pedido
    {
        /// <summary>
        /// Returns Sucesso true, with Objeto holding the same deserialized orders and their address
        /// fields already filled. A non-success HTTP status is reported through Mensagem, and any
        /// exception is thrown again to the caller.
        /// </summary>
        public RetornoIntegracao GetProcessing(string url, CredencialAcesso credencialAcesso)
        {
            var retornoIntegracao = new RetornoIntegracao();

            try
            {
                string result = string.Empty;
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Waiting on .Result makes the call wait for the full response on the calling
                    // thread.
                    var response = client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(credencialAcesso), Encoding.UTF8, "application/json")).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        Conteudo conteudo = JsonConvert.DeserializeObject<Conteudo>(response.Content.ReadAsStringAsync().Result);

                        foreach (var pedido in conteudo.Pedidos)
                        {
                            var endereco = pedido.EnderecoEntrega.Split(',');

                            // A five-part comma address, or a four-part one whose second part is
                            // "number - district", is taken as complete; anything else is
                            // rebuilt from the postal-code lookup, which always hands back five
                            // parts.
                            if (endereco.Length != 5 && !(endereco.Length == 4 && endereco[1].Split('-').Length == 2))
                                endereco = AnalizarEndereco(pedido.EnderecoEntrega);

                            MapEndereco(endereco, pedido);
                        }

                        retornoIntegracao.Sucesso = true;
                        retornoIntegracao.Mensagem = "";
                        retornoIntegracao.Objeto = conteudo.Pedidos;
                    }
                    else
                    {
                        // A failure body is expected to have the status-reply shape, and Objeto
                        // stays unset.
                        var retorno = JsonConvert.DeserializeObject<RetornoAtualizarStatusPedido>(response.Content.ReadAsStringAsync().Result);
                        retornoIntegracao.Sucesso = false;
                        retornoIntegracao.Mensagem = retorno.Mensagem;
                    }

                    return retornoIntegracao;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the same credential shape to a status URL. On HTTP success, Sucesso is the inverse
        /// of the reply's Erro flag, the reply's message goes into Objeto and Mensagem stays empty.
        /// On HTTP failure, the message goes into Mensagem.
        /// </summary>
        public RetornoIntegracao ChangeStatus(string url, CredencialAcesso credencialAcesso)
        {
            var retornoIntegracao = new RetornoIntegracao();

            try
            {
                string result = string.Empty;
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var response = client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(credencialAcesso), Encoding.UTF8, "application/json")).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        RetornoAtualizarStatusPedido retorno = JsonConvert.DeserializeObject<RetornoAtualizarStatusPedido>(response.Content.ReadAsStringAsync().Result);
                        retornoIntegracao.Sucesso = !retorno.Erro;
                        retornoIntegracao.Mensagem = "";
                        retornoIntegracao.Objeto = retorno.Mensagem;
                    }
                    else
                    {
                        var retorno = JsonConvert.DeserializeObject<RetornoAtualizarStatusPedido>(response.Content.ReadAsStringAsync().Result);
                        retornoIntegracao.Sucesso = false;
                        retornoIntegracao.Mensagem = retorno.Mensagem;
                    }

                    return retornoIntegracao;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses the layout by the second comma part: exactly one '-' there means "number -
        /// district" (Padrao02), and anything else means the number alone (Padrao01). Any
        /// exception, such as a missing part or a city-state part without '-', blanks all six
        /// address fields.
        /// </summary>
        private void MapEndereco(string[] enderecoArray, Dto.Pedido pedido)
        {
            try
            {
                var bairroCidadeEstado = enderecoArray[1].Split('-');

                if (bairroCidadeEstado.Length != 2)
                    MapEnderecoPadrao01(enderecoArray, pedido);
                else
                    MapEnderecoPadrao02(enderecoArray, pedido);
            }
            catch (Exception ex)
            {
                pedido.Logradouro = string.Empty;
                pedido.LogradouroNumero = string.Empty;
                pedido.LogradouroBairro = string.Empty;
                pedido.LogradouroCidade = string.Empty;
                pedido.LogradouroEstado = string.Empty;
                pedido.LogradouroCep = string.Empty;
            }
        }

        /// <summary>
        /// Layout "street, number, district, city - state, postal code", for example "Rua A, 12,
        /// Centro, Cidade - UF, 12345-678". A postal-code part with no digits throws, and
        /// MapEndereco turns that into empty fields.
        /// </summary>
        private void MapEnderecoPadrao01(string[] enderecoArray, Dto.Pedido pedido)
        {
            if (String.IsNullOrEmpty(enderecoArray[4].Trim().RetornaSomenteNumeros()))
                throw new Exception("Endereço inválido");

            var cidadeEstado = enderecoArray[3].Split('-');
            pedido.Logradouro = enderecoArray[0].Trim();
            pedido.LogradouroNumero = enderecoArray[1].Trim(); ;
            pedido.LogradouroBairro = enderecoArray[2].Trim();
            pedido.LogradouroCidade = cidadeEstado[0].Trim();
            pedido.LogradouroEstado = cidadeEstado[1].Trim();
            pedido.LogradouroCep = enderecoArray[4].Trim();
        }

        /// <summary>
        /// Layout "street, number - district, city - state, postal code", for example "Rua A, 12 -
        /// Centro, Cidade - UF, 12345-678"; the postal code is read from the fourth part.
        /// </summary>
        private void MapEnderecoPadrao02(string[] enderecoArray, Dto.Pedido pedido)
        {
            var numeroBairro = enderecoArray[1].Split('-');
            var cidadeEstado = enderecoArray[2].Split('-');

            pedido.Logradouro = enderecoArray[0].Trim();
            pedido.LogradouroNumero = numeroBairro[0].Trim();
            pedido.LogradouroBairro = numeroBairro[1].Trim();
            pedido.LogradouroCidade = cidadeEstado[0].Trim();
            pedido.LogradouroEstado = cidadeEstado[1].Trim();
            pedido.LogradouroCep = enderecoArray[3].Trim();
        }

        /// <summary>
        /// Builds a five-part address in the Padrao01 layout, taking the last comma part as the
        /// postal code. The number is always "0" because the lookup supplies none, so MapEndereco
        /// takes the Padrao01 path. On any failure it returns five empty parts with " - " as
        /// city-state; Padrao01 then throws on the empty postal code, and the order ends with blank
        /// fields.
        /// </summary>
        private string[] AnalizarEndereco(string enderecoEntrega)
        {
            var endereco = enderecoEntrega.Split(',');
            string cep = endereco[endereco.Length - 1];

            string[] retorno = new string[5];

            try
            {
                // Accepts only a trimmed value of at least nine characters with '-' at index 5, as
                // in "12345-678"; the length test runs first, so the index is always in range.
                if (cep.Trim().Length < 9 || cep.Trim()[5] != '-' || String.IsNullOrEmpty(cep.RetornaSomenteNumeros()))
                    throw new Exception("Endereço inválido");

                var cepDTO = BuscaCep.Busca(cep, new ParametrosBLL().getValorParametro("WEB", "API_CEP"));
                Tuple<SiglaLogradouro, string> logradouro = new SiglaLogradouroBLL().getSeparaLogradouroEndereco(cepDTO.Logradouro);

                // When no abbreviation is found, retorno[0] starts as null and the concatenation
                // begins with a space, which Padrao01 trims.
                if (logradouro.Item1 != null)
                    retorno[0] = logradouro.Item1.Sigla;

                retorno[0] += " " + logradouro.Item2;
                retorno[0] += " " + cepDTO.Complemento;
                retorno[1] = "0";
                retorno[2] = cepDTO.Bairro;

                var cidadeBLL = new CidadesBLL();
                var cidade = cidadeBLL.GetCidadePorIbge(cepDTO.IbgeCidade);
                // If the city is not found, retorno[3] stays null, and the Split in
                // MapEnderecoPadrao01 throws, which blanks the fields.
                if (cidade != null)
                    retorno[3] = String.Format("{0} - {1}", cidade.Nome, cidade.UfHandle.Sigla);

                // Stored untrimmed; Padrao01 trims it.
                retorno[4] = cep;

                return retorno;
            }
            catch (Exception ex)
            {
                for (int i = 0; i < 5; i++)
                {
                    retorno[i] = string.Empty;
                }

                retorno[3] = " - ";

                return retorno;
            }
        }
    }
}
