/*
 * Builds a JSON service-order payload from a stored order, its equipment and its product and
 * service items, and posts it to the endpoint set in the "JDyC" integration record. The
 * constructor loads that record once. EnviarDados checks it, calls GetOrdemServico to assemble the
 * payload, then sends it with credentials taken from the record. The response body is read as a
 * RetornoApi on both success and failure, so the caller gets the API's own flag and message, with
 * the HTTP status as the fallback when an error body can't be parsed.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.Bravavan;
using Equipamento = Zalneren.Entity.DTO.Bravavan.Equipamento;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Zalneren.Forms.Util.Bravavan
{
    public class JDyCIntegracao
    {
        private EntityManagerBLL managerBll;
        /// <summary>
        /// Integration settings read once in the constructor. It is null when no "JDyC" record
        /// exists, and EnviarDados then raises an error on every call.
        /// </summary>
        private Integracoes integracao;

        public JDyCIntegracao()
        {
            managerBll = new EntityManagerBLL();
            integracao = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao == "JDyC").FirstOrDefault();
        }

        /// <summary>
        /// Efetua o envio dos dados para api
        /// </summary>
        /// <param name="handleOrdemServico">Handle da Os</param>
        /// <returns>Retorno da integração</returns>
        public RetornoApi EnviarDados(Int32 handleOrdemServico)
        {
            RetornoApi retorno = new RetornoApi();

            try
            {
                if (integracao == null)
                    throw new Exception("Não foi encontrato parâmetros de integração.");

                var ordemServico = GetOrdemServico(handleOrdemServico);
                // Credentials travel in the query string, with Empresa as key and Chave as token,
                // so a Url of X becomes X?key=Empresa&token=Chave. The values are interpolated as
                // they are, without URL encoding.
                string urlBase = $"{integracao.Url}?key={integracao.Empresa}&token={integracao.Chave}";
                var mensagemRetorno = string.Empty;

                using (var client = new HttpClient())
                {
                    // Only JSON is asked for, because both response branches below deserialize the
                    // body as RetornoApi.
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Blocking on .Result keeps the method synchronous. The body is the
                    // OrdemServico serialized by JsonConvert and sent as UTF-8 JSON.
                    HttpResponseMessage response = client.PostAsync(urlBase, new StringContent(JsonConvert.SerializeObject(ordemServico), Encoding.UTF8, "application/json")).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        // On success the body is expected to be RetornoApi JSON. Its IsValid and
                        // Message are copied into the local result rather than returned directly.
                        var data = JsonConvert.DeserializeObject<RetornoApi>(response.Content.ReadAsStringAsync().Result);
                        retorno.IsValid = data.IsValid;
                        retorno.Message = data.Message;
                    }
                    else
                    {
                        // Error responses are parsed the same way as success, so the API's own
                        // message is returned when present. A body that is not this JSON gives a
                        // failure result with the HTTP status.
                        RetornoApi data = null;
                        try
                        {
                            data = JsonConvert.DeserializeObject<RetornoApi>(response.Content.ReadAsStringAsync().Result);
                        }
                        catch (JsonException)
                        {
                            data = null;
                        }

                        if (data != null)
                        {
                            retorno.IsValid = data.IsValid;
                            retorno.Message = data.Message;
                        }
                        else
                        {
                            retorno.IsValid = false;
                            // Example: a 500 reply with a non-JSON body gives IsValid false and
                            // Message "500" followed by the server's reason phrase.
                            retorno.Message = $"{(int)response.StatusCode} {response.ReasonPhrase}";
                        }
                    }

                    // Returning inside the using block still disposes the HttpClient after the
                    // result is built.
                    return retorno;
                }

            }
            catch (Exception ex)
            {
                // Any failure is passed on to the caller, including a missing integration record
                // or an HTTP or parsing exception.
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a ordem de serviço formatada
        /// </summary>
        /// <param name="handleOrdemServico">Handle da Ordem de Serviço</param>
        /// <returns>Objeto a ser enviado</returns>
        private OrdemServico GetOrdemServico(Int32 handleOrdemServico)
        {
            OrdemServico ordemServico = new OrdemServico();

            // The order is looked up by handle. The client name, the text fields and the date are
            // copied straight from it.
            var os = managerBll.Consultar<Os>(c => c.Handle == handleOrdemServico).FirstOrDefault();
            ordemServico.Cliente = os.HandlePessoas.Nome;
            // The date is sent as zero-padded year-month-day with no time part.
            ordemServico.DataOs = os.Data.ToString("yyyy-MM-dd");
            // The order handle is also used as the order number sent to the API.
            ordemServico.NumeroOs = os.Handle.ToString();
            ordemServico.Observacao = os.Observacao;
            ordemServico.ProblemaEncontrado = os.ProblemaEncontrado;
            ordemServico.ProblemaReportado = os.ProblemaRelatado;

            // With no linked equipment an empty Equipamento is sent instead of null, so the
            // payload always contains the object. A missing brand becomes an empty string.
            if (os.HandleEquipamento != null)
            {
                ordemServico.Equipamento = new Equipamento
                {
                    Descricao = os.HandleEquipamento.Descricao,
                    Marca = os.HandleEquipamento.HandleMarca != null ? os.HandleEquipamento.HandleMarca.Descricao : "",
                    Modelo = os.HandleEquipamento.Modelo,
                    NumeroSerie = os.HandleEquipamento.Serie,
                    Observacao = os.HandleEquipamento.Observacao
                };
            }
            else
            {
                ordemServico.Equipamento = new Equipamento();
            }

            // The lists are created before the queries, so an order with no items still sends
            // empty lists.
            ordemServico.Produtos = new List<Produto>();
            ordemServico.Servicos = new List<Servico>();


            // Items are split by the literal TipoItem values "Produto" and "Serviço". Items with
            // any other type are left out of the payload.
            var OSProdutos = managerBll.Consultar<OsItens>(c => c.HandleOs.Handle == handleOrdemServico && c.TipoItem == "Produto").ToList();
            foreach (var produto in OSProdutos)
            {
                // The quantity is sent as text through ToString.
                ordemServico.Produtos.Add(new Produto
                {
                    Descricao = produto.DescricaoItem,
                    Obs = produto.Observacao,
                    Quantidade = produto.Quantidade.ToString()
                });
            }

            var OSServicos = managerBll.Consultar<OsItens>(c => c.HandleOs.Handle == handleOrdemServico && c.TipoItem == "Serviço").ToList();
            foreach (var servico in OSServicos)
            {
                // The technician name is an empty string when the service item has no mechanic.
                ordemServico.Servicos.Add(new Servico
                {
                    Descricao = servico.DescricaoItem,
                    Obs = servico.Observacao,
                    Tecnico = servico.HandlePessoaMecanico != null ? servico.HandlePessoaMecanico.Nome : ""
                });
            }

            return ordemServico;

        }
    }
}
