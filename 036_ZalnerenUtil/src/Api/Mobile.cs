/*
 * Pulls pending sales orders, their items and their installments from a web API for one CNPJ, and
 * later reports ERP handles back. The three Get methods share one pattern: a new HttpClient per
 * call, a blocking GET, and a ReturnApiDTO envelope whose flag and payload are read under either
 * capitalisation. Each DTO is then mapped into a Web entity. The three PostAtualiza methods send
 * each record's HandleWeb with its Handle; the Get mappings never set Handle, so the caller must
 * assign it before reporting.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Zalneren.Util.Api
{
    public static class Mobile
    {
        /// <summary>
        /// Returns (valido, list). valido is true only when the HTTP status is a success and the
        /// envelope flag is set; otherwise the list is empty. Exceptions are rethrown by the catch
        /// rather than turned into a false flag, for example a urlApi the Uri constructor rejects
        /// or a network failure.
        /// </summary>
        public static Tuple<bool, IList<WebPedido>> GetPedidosASincronizar(string cnpj, string urlApi)
        {
            var list = new List<WebPedido>();
            // The item and installment fetchers prepare the CNPJ with the same
            // Validacao.RemoverMascara call, so all three queries use the same key.
            var cnpjFormatado = Validacao.RemoverMascara(cnpj);

            var valido = false;
            try
            {
                using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
                {
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var requestUrl = string.Format("api/Pedido?semHandleErp=a&cnpj={0}", cnpjFormatado);
                    // Reading .Result blocks the calling thread until the response arrives; the
                    // body text below is read the same blocking way.
                    HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 
                    if (response.IsSuccessStatusCode)
                    {
                        ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                        // The flag is read under both IsValid and isValid. If both are false, the
                        // method returns false with an empty list and throws nothing.
                        if (retorno.IsValid || retorno.isValid)
                        {
                            // Data is preferred and data is the fallback. When both are null,
                            // ToString on the fallback throws a NullReferenceException, which
                            // leaves through the catch.
                            var pedidos = retorno.Data != null ? JsonConvert.DeserializeObject<List<WebPedidoDTO>>(retorno.Data.ToString()) : JsonConvert.DeserializeObject<List<WebPedidoDTO>>(retorno.data.ToString());
                            foreach (var item in pedidos)
                            {
                                // Every order gets FilHandle 11 whatever its CnpjEmpresa, and
                                // HandleS becomes HandleWeb. The money fields go through
                                // Convert.ToDecimal, which throws for values it cannot convert.
                                var pedido = new WebPedido
                                {
                                    Data = item.Data,
                                    DataCancelamento = item.DataCancelamento,
                                    FilCnpj = item.CnpjEmpresa,
                                    FilHandle = 11,
                                    HandleWeb = item.HandleS,
                                    MotivoCancelamento = item.MotivoCancelamento,
                                    Observacao = item.Observacao,
                                    PesHandle = item.HandlePessoa,
                                    ValorDesconto = Convert.ToDecimal(item.ValorDesconto),
                                    ValorTotal = Convert.ToDecimal(item.ValorTotal),
                                    VenHandle = item.HandleUsuario
                                };

                                list.Add(pedido);
                            }
                            // Set only after the whole payload has mapped, so the flag is never
                            // true for a partly built list.
                            valido = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new Tuple<bool, IList<WebPedido>>(valido, list);
        }

        /// <summary>
        /// Follows the same flow and failure rules as GetPedidosASincronizar, against
        /// api/PedidoItem. Discount, quantity, subtotal, total and unit value are converted to
        /// decimal, and TipoPreco is copied into ItemPreco.
        /// </summary>
        public static Tuple<bool, IList<WebPedidoItem>> GetPedidosItemASincronizar(string cnpj, string urlApi)
        {
            var list = new List<WebPedidoItem>();
            var cnpjFormatado = Validacao.RemoverMascara(cnpj);

            var valido = false;
            try
            {
                using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
                {
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var requestUrl = string.Format("api/PedidoItem?semHandleErp=a&cnpj={0}", cnpjFormatado);
                    HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 
                    if (response.IsSuccessStatusCode)
                    {
                        ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                        if (retorno.IsValid || retorno.isValid)
                        {
                            var itens = retorno.Data != null ? JsonConvert.DeserializeObject<List<WebPedidoItemDTO>>(retorno.Data.ToString()) : JsonConvert.DeserializeObject<List<WebPedidoItemDTO>>(retorno.data.ToString());
                            foreach (var item in itens)
                            {
                                var itemPedido = new WebPedidoItem
                                {
                                    Desconto = Convert.ToDecimal(item.ValorDescontoProduto),
                                    FilCnpj = item.CnpjEmpresa,
                                    FilHandle = 11,
                                    HandleWeb = item.HandleS,
                                    ItemPreco = item.TipoPreco,
                                    Quantidade = Convert.ToDecimal(item.QuantidadeProduto),
                                    Observacao = item.Observacao,
                                    Subtotal = Convert.ToDecimal(item.ValorSubTotal),
                                    Total = Convert.ToDecimal(item.ValorTotal),
                                    Valor = Convert.ToDecimal(item.ValorProduto)
                                };

                                list.Add(itemPedido);
                            }
                            valido = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new Tuple<bool, IList<WebPedidoItem>>(valido, list);
        }

        /// <summary>
        /// Follows the same flow and failure rules against api/PedidoParcela. Each installment
        /// keeps its Numero as Parcela, its due date, and its value converted to decimal.
        /// </summary>
        public static Tuple<bool, IList<WebPedidoParcela>> GetPedidosParcelaASincronizar(string cnpj, string urlApi)
        {
            var list = new List<WebPedidoParcela>();
            var cnpjFormatado = Validacao.RemoverMascara(cnpj);

            var valido = false;
            try
            {
                using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
                {
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var requestUrl = string.Format("api/PedidoParcela?semHandleErp=a&cnpj={0}", cnpjFormatado);
                    HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 
                    if (response.IsSuccessStatusCode)
                    {
                        ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                        if (retorno.IsValid || retorno.isValid)
                        {
                            var parcelas = retorno.Data != null ? JsonConvert.DeserializeObject<List<WebPedidoParcelaDTO>>(retorno.Data.ToString()) : JsonConvert.DeserializeObject<List<WebPedidoParcelaDTO>>(retorno.data.ToString());
                            foreach (var parcela in parcelas)
                            {
                                var parcelaPedido = new WebPedidoParcela
                                {
                                    DataVencimento = parcela.DataVencimento,
                                    FilCnpj = parcela.CnpjEmpresa,
                                    FilHandle = 11,
                                    HandleWeb = parcela.HandleS,
                                    Parcela = parcela.Numero,
                                    Valor = Convert.ToDecimal(parcela.ValorParcela)
                                };

                                list.Add(parcelaPedido);
                            }
                            valido = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return new Tuple<bool, IList<WebPedidoParcela>>(valido, list);
        }

        /// <summary>
        /// Sends HandleWeb as handleS and Handle as handleErp in the query string of an HTTP GET.
        /// Unlike the fetchers it has no catch, so URI and network errors reach the caller
        /// directly.
        /// </summary>
        public static Tuple<bool, string> PostAtualizaPedidoHandleErp(WebPedido pedido, string urlApi)
        {
            string status = string.Empty;

            using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                string requestUrl = string.Format("api/Pedido?handleS={0}&handleErp={1}", pedido.HandleWeb, pedido.Handle);
                HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 

                if (response.IsSuccessStatusCode)
                {
                    // An empty body makes DeserializeObject return null, and reading Message then
                    // throws out of the method.
                    ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                    status = retorno.Message;
                }
                else
                {
                    // The status code's enum name, such as NotFound, becomes the returned text, so
                    // a non-success status always says why it failed.
                    status = response.StatusCode.ToString();
                }
            }

            // Success means an empty message: a non-success HTTP status fills it with the status
            // code and reports false.
            return new Tuple<bool, string>(string.IsNullOrEmpty(status), status); 
        }

        /// <summary>
        /// Uses the same request and result rules as PostAtualizaPedidoHandleErp, sent to
        /// api/PedidoItem for one item.
        /// </summary>
        public static Tuple<bool, string> PostAtualizaPedidoItemHandleErp(WebPedidoItem item, string urlApi)
        {
            string status = string.Empty;

            using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                string requestUrl = string.Format("api/PedidoItem?handleS={0}&handleErp={1}", item.HandleWeb, item.Handle);
                HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 

                if (response.IsSuccessStatusCode)
                {
                    ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                    status = retorno.Message;
                }
                else
                {
                    status = response.StatusCode.ToString();
                }
            }

            return new Tuple<bool, string>(string.IsNullOrEmpty(status), status);
        }

        /// <summary>
        /// Uses the same request and result rules as PostAtualizaPedidoHandleErp, sent to
        /// api/PedidoParcela for one installment.
        /// </summary>
        public static Tuple<bool, string> PostAtualizaPedidoParcelaHandleErp(WebPedidoParcela parcela, string urlApi)
        {
            string status = string.Empty;

            using (var httpClient = new HttpClient { BaseAddress = new Uri(urlApi) })
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                string requestUrl = string.Format("api/PedidoParcela?handleS={0}&handleErp={1}", parcela.HandleWeb, parcela.Handle);
                HttpResponseMessage response = httpClient.GetAsync(requestUrl).Result;//Capturar a responsta 

                if (response.IsSuccessStatusCode)
                {
                    ReturnApiDTO retorno = JsonConvert.DeserializeObject<ReturnApiDTO>(response.Content.ReadAsStringAsync().Result);
                    status = retorno.Message;
                }
                else
                {
                    status = response.StatusCode.ToString();
                }
            }

            return new Tuple<bool, string>(string.IsNullOrEmpty(status), status);
        }

    }
}
