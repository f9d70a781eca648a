/*
 * Pulls new order events from the marketplace API, fetches and saves each order, and acknowledges
 * the events that were handled; it also sends status changes and price updates for orders and
 * items already saved. Every remote call goes through iFoodConect with a bearer header built from
 * the shared tokenAcesso field. When a reply comes back Unauthorized, GetToken logs in again and
 * the call is repeated, with the number of retries capped per call. Order saving is delegated to
 * ImportacaoWeb through ProcessarListaPedidos, and each status method looks up the saved WebPedido
 * to get the marketplace order id.
 */
namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    using Newtonsoft.Json;
    using global::Zalneren.BLL;
    using global::Zalneren.Component.Infra.Extensions;
    using global::Zalneren.Entity;
    using global::Zalneren.Entity.Foods.Infra;
    using global::Zalneren.Integracao.Foods.Solucoes.iFood;
    using global::Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Gerenciador : AbstractGerenciador
    {
        private Integracoes integracao;
        /// <summary>
        /// Starts empty, so the first request of an instance is sent with a bare "bearer " header;
        /// the Unauthorized reply is what triggers the first login. It is kept across calls, so
        /// later methods on the same instance reuse the token.
        /// </summary>
        private string tokenAcesso;

        public Gerenciador(Integracoes integracao)
        {
            this.integracao = integracao;
            // The field is assigned before the check, but the exception means no instance exists
            // without integration parameters.
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            this.tokenAcesso = string.Empty;
        }

        /// <summary>
        /// Polls events, fetches orders for PLACED and CANCELLED events, saves them, then
        /// acknowledges events. A polling failure returns at once with that single failure and
        /// acknowledges nothing; otherwise the list holds every save result plus any fetch, notice
        /// or acknowledgment failures.
        /// </summary>
        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            this._repositorio = new EntityManagerBLL();
            RetornoIntegracao dadosInegracao;
            int nunTentativa = 0;
            List<RetornoIntegracao> retorno = new List<RetornoIntegracao>();

            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                dadosInegracao = iFoodConect.EventPolling(integracao.Url, head, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                {
                    retorno.Add(dadosInegracao);
                    return retorno;
                }

                // The counter grows on every pass, including successful ones; after the 16th
                // unauthorized poll and token refresh, it reaches 16 and the method returns the
                // connection error.
                nunTentativa++;
                if (nunTentativa > 15)
                {
                    retorno.Add(new RetornoIntegracao
                    {
                        Sucesso = false,
                        Erro = "Não foi possível se conectar com o iFood."
                    });
                    return retorno;
                }
            } while (dadosInegracao.Unauthorized);

            // A null list means no pending events, so an empty result is returned and nothing is
            // acknowledged.
            List<PollingDto> listaPolling = (List<PollingDto>)dadosInegracao.Objeto;
            if (listaPolling == null)
                return retorno;

            List<OrderDto> listaPedido = new List<OrderDto>();
            foreach (PollingDto polling in listaPolling.Where(w => w.Code.Equals("PLACED") || w.Code.Equals("CANCELLED")))
            {
                // Only PLACED events are checked against WebPedido.IfoodId; a match is logged and
                // skipped but still acknowledged. CANCELLED events are always fetched.
                if (polling.Code == "PLACED" && this._repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(polling.CorrelationId)).Select(s => s.Handle).Any())
                {
                    string log = JsonConvert.SerializeObject(polling);
                    iFoodLog.Gravar("PedidoEmDuplicidade", "Erro", log, this.integracao.HandleFiliais.Handle.ToString());
                    continue;
                }

                // If fetching the order fails, the failure is returned with its polling event so
                // that event is not acknowledged.
                int nunTentativaPedido = 0;
                do
                {
                    List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    dadosInegracao = iFoodConect.Order(integracao.Url, head, polling, integracao.Handle.ToString());
                    // Up to 15 token refreshes per order; the 16th unauthorized reply is handled
                    // by the Sucesso check instead of being retried.
                    if (dadosInegracao.Unauthorized && ++nunTentativaPedido <= 15)
                        tokenAcesso = GetToken();
                    else if (dadosInegracao.Sucesso)
                        listaPedido.Add((OrderDto)dadosInegracao.Objeto);
                    else
                    {
                        dadosInegracao.Objeto = polling;
                        retorno.Add(dadosInegracao);
                        break;
                    }

                } while (dadosInegracao.Unauthorized);
            }

            // Every failure in the list before the acknowledgment filter must carry its PollingDto
            // in Objeto, because the filter casts it; a failure added without one would throw
            // there.
            retorno.AddRange(this.ProcessarListaPedidos(listaPedido));

            // Events whose fetch, save or notice failed are held back from acknowledgment so the
            // marketplace delivers them again on the next poll; everything else, including skipped
            // codes and duplicates, is acknowledged.
            List<PollingDto> listaSemValor = listaPolling
                     .Where(w => !retorno
                        .Any(a => !a.Sucesso && ((PollingDto)a.Objeto).Id == w.Id)).ToList();

            // When all events failed, the acknowledgment call is skipped entirely.
            if (listaSemValor.Any())
            {
                nunTentativa = 0;
                do
                {
                    List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                            {
                                new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                            };

                    dadosInegracao = iFoodConect.Acknowledgment(integracao.Url, head, listaSemValor, integracao.Handle.ToString());
                    if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                        tokenAcesso = GetToken();
                    else if (!dadosInegracao.Sucesso)
                    {
                        // This failure is added after the events were chosen, so it does not
                        // change which events were acknowledged.
                        retorno.Add(dadosInegracao);
                        break;
                    }

                } while (dadosInegracao.Unauthorized);
            }


            return retorno;
        }

        /// <summary>
        /// Imports a single order by its marketplace id, without polling or acknowledgment, through
        /// the same fetch and save path as ImportarPedidos.
        /// </summary>
        public override List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            List<RetornoIntegracao> retorno = new List<RetornoIntegracao>();

            List<PollingDto> pedidos = new List<PollingDto>
            {
                new PollingDto
                {
                    // The event is built locally with an empty Id, so it exists only to pass the
                    // correlation id to the order fetch.
                    Code = "PLACED",
                    CorrelationId = order,
                    Id = ""
                }
            };

            RetornoIntegracao dadosInegracao;
            List<OrderDto> listaPedido = new List<OrderDto>();
            foreach (PollingDto polling in pedidos.Where(w => w.Code.Equals("PLACED")))
            {
                // An order that is already saved is skipped without a log entry, giving an empty
                // result.
                if (this._repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(polling.CorrelationId)).Select(s => s.Handle).Any())
                {
                    continue;
                }

                do
                {
                    List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    // A failed fetch adds nothing to listaPedido and no failure to the result.
                    dadosInegracao = iFoodConect.Order(integracao.Url, head, polling, integracao.Handle.ToString());
                    if (dadosInegracao.Unauthorized)
                        tokenAcesso = GetToken();
                    else if (dadosInegracao.Sucesso)
                        listaPedido.Add((OrderDto)dadosInegracao.Objeto);

                } while (dadosInegracao.Unauthorized);
            }

            retorno.AddRange(this.ProcessarListaPedidos(listaPedido));
            return retorno;
        }

        /// <summary>
        /// Sends the order confirmation for a saved order, found by its marketplace id; an empty
        /// list means the confirmation succeeded.
        /// </summary>
        public override List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            List<RetornoIntegracao> retorno = new List<RetornoIntegracao>();
            int nunTentativa = 0;
            this._repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            // First throws when no WebPedido has this IfoodId.
            var order = this._repositorio.Consultar<WebPedido>(c => c.IfoodId == handleWebPedido).ToList().First();

            RetornoIntegracao dadosInegracao;
            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                dadosInegracao = iFoodConect.Confirmation(integracao.Url, head, order.IfoodId, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                {
                    retorno.Add(dadosInegracao);
                    break;
                }

            } while (dadosInegracao.Unauthorized);

            return retorno;
        }

        /// <summary>
        /// Finds the saved order by its internal order handle and reports it as dispatched; the
        /// token retry works as in AtualizarStatusPedido, but the failure reply itself is returned.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long handlePedido)
        {
            RetornoIntegracao retorno = new RetornoIntegracao();
            int nunTentativa = 0;
            this._repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            // First throws when no WebPedido is linked to this handle.
            var order = this._repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao dadosInegracao;
            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                dadosInegracao = iFoodConect.Dispatch(integracao.Url, head, order.IfoodId, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                    return dadosInegracao;

            } while (dadosInegracao.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Same lookup and retry as InformarQuePedidoSaiuParaEntrega, but calls Delivery.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoFoiEntregue(long handlePedido)
        {
            RetornoIntegracao retorno = new RetornoIntegracao();
            int nunTentativa = 0;
            this._repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var order = this._repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao dadosInegracao;
            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                dadosInegracao = iFoodConect.Delivery(integracao.Url, head, order.IfoodId, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                    return dadosInegracao;

            } while (dadosInegracao.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Same lookup and retry as InformarQuePedidoSaiuParaEntrega, but calls Deliver.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(long handlePedido)
        {
            RetornoIntegracao retorno = new RetornoIntegracao();
            int nunTentativa = 0;
            this._repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var order = this._repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao dadosInegracao;
            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                dadosInegracao = iFoodConect.Deliver(integracao.Url, head, order.IfoodId, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                    return dadosInegracao;


            } while (dadosInegracao.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Sends a new price for an item mapped to this integration by its supplier code, then
        /// records the price and time on the mapping row.
        /// </summary>
        public override RetornoIntegracao InformarAleracaoPreco(string externalCode, decimal price = 0)
        {
            RetornoIntegracao retorno = new RetornoIntegracao();
            int nunTentativa = 0;
            this._repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            // Matches on both the integration handle and the supplier code, so the same code under
            // another integration is not updated.
            IntegracoesItens obj = this._repositorio.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(externalCode)).ToList().FirstOrDefault();

            if (obj == null)
                throw new Exception("Não foi encontrado mapeamento de item para atualização de preço.");

            RetornoIntegracao dadosInegracao;
            do
            {
                List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                // The colon is removed from the branch offset, so an offset of -03:00 makes the
                // timestamp end in "-0300".
                var fusoHorario = this.integracao.HandleFiliais.FusoHorario.Replace(":", "");
                var dadosAlteracao = new PriceDto {
                    MerchantIds = new List<string> { integracao.Codigo.ToString() },
                    ExternalCode = externalCode,
                    Price = price,
                    StartDate = string.Format("{0:yyyy-MM-ddTHH:mm:ss.fff}{1}", DateTime.Now.AddMinutes(3), fusoHorario)
                };
                dadosInegracao = iFoodConect.Price(integracao.Url, head, dadosAlteracao, integracao.Handle.ToString());
                if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                    tokenAcesso = GetToken();
                else if (!dadosInegracao.Sucesso)
                    return dadosInegracao;


            } while (dadosInegracao.Unauthorized);

            // Runs only after a successful reply, so the stored price matches what the marketplace
            // accepted.
            obj.DataIntegracao = DateTime.Now;
            obj.PrecoIntegracao = price;
            this._repositorio.SaveAutoTransaction(obj);

            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Saves each fetched order, then sends the integration notice for placed orders. Each
        /// result gets the order's polling event in Objeto, so ImportarPedidos can decide what to
        /// acknowledge.
        /// </summary>
        private List<RetornoIntegracao> ProcessarListaPedidos(List<OrderDto> listaPedidos)
        {
            ImportacaoWeb iw = new ImportacaoWeb(integracao);
            List<RetornoIntegracao> retorno = new List<RetornoIntegracao>();
            // Orders are saved in ascending Id order.
            foreach (OrderDto ped in listaPedidos.OrderBy(o => o.Id))
            {
                ped.Customer.Phone = ped.Customer.Phone.RemoverFormatacao();
                ped.Customer.Phone = ped.Customer.Phone.RemoverFormatacao();

                RetornoIntegracao ret = iw.GravarPedido(ped);
                ret.Objeto = ped.Polling;
                retorno.Add(ret);
                // A failed save is logged and reported, and no notice is sent for that order.
                if (!ret.Sucesso)
                {
                    iFoodLog.Gravar("GravarPedido", "Erro", ret.Mensagem, integracao.Handle.ToString());
                    continue;
                }

                // Cancelled orders are saved but get no integration notice.
                if (ped.Polling.Code == "CANCELLED")
                    continue;

                RetornoIntegracao dadosInegracao;
                int nunTentativa = 0;
                do
                {
                    List<KeyValuePair<string, string>> head = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    // A notice failure adds a second entry for the same event after its successful
                    // save entry; the failed one is enough to stop that event from being
                    // acknowledged.
                    dadosInegracao = iFoodConect.Integration(integracao.Url, head, ped.Polling, integracao.Handle.ToString());
                    if (dadosInegracao.Unauthorized && ++nunTentativa <= 15)
                        tokenAcesso = GetToken();
                    else if (!dadosInegracao.Sucesso)
                    {
                        // Reported with its polling event, so that event is not acknowledged.
                        dadosInegracao.Objeto = ped.Polling;
                        retorno.Add(dadosInegracao);
                        break;
                    }

                } while (dadosInegracao.Unauthorized);
            }

            return retorno;
        }

        /// <summary>
        /// Returns true when any WebPedido with a positive Handle has this HandleWeb.
        /// </summary>
        private bool VerificaExistePedido(string codigoPedido)
        {
            // Convert.ToInt32 throws for non-numeric text and turns null into 0.
            int handlePedido = Convert.ToInt32(codigoPedido);
            var anyList = this._repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.HandleWeb == handlePedido )
                .Select(s => new
                {
                    Handle = s.Handle
                }).ToList();

            return anyList.Any();

        }

        /// <summary>
        /// Logs in with a password grant using the restaurant's stored user and password.
        /// </summary>
        private string GetToken()
        {
            List<KeyValuePair<string, string>> frmData = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("client_id", "YOUR_CLIENT_ID"),
                new KeyValuePair<string, string>("client_secret", "YOUR_CLIENT_SECRET"),
                new KeyValuePair<string, string>("username", integracao.UserNameRestaurante),
                new KeyValuePair<string, string>("password", integracao.PasswordRestaurante),
                new KeyValuePair<string, string>("grant_type", "password")
            };

            RetornoIntegracao dadosInegracao = iFoodConect.Token(integracao.Url, frmData, integracao.Handle.ToString());

            if (dadosInegracao.Sucesso)
                return dadosInegracao.Token;

            // An empty token makes the next request unauthorized again, so the callers' retry
            // limits decide when to stop.
            return string.Empty;
        }
    }
}
