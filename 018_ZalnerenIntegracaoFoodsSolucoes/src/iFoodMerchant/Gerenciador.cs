/*
 * Pulls order events from the iFood merchant API, turns the relevant ones into local WebPedido
 * records or status changes, and acknowledges the events that were handled. ImportarPedidos polls,
 * fetches the order behind each chosen event, hands the orders to ProcessarListaPedidos, then
 * acknowledges every event not held back by a failed result. The order and status calls go through
 * iFoodMerchantConect with the shared Integracoes record. When one answers Unauthorized, GetToken
 * renews the tokens on that record and the call is repeated.
 */
using Zalneren.BLL;
using Zalneren.BLL.Report;
using Zalneren.Component;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Entity;
using Zalneren.Entity.DTO.iFoodMerchant;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public class Gerenciador : AbstractGerenciador
    {

        /// <summary>
        /// Shared by every call in this class. GetToken overwrites its AccessToken and RefreshToken
        /// in place and saves it.
        /// </summary>
        private Integracoes integracao;
        /// <summary>
        /// Holds only the result of the most recent GetToken, and an empty value means that renewal
        /// failed. The loops read it only after an Unauthorized answer has just triggered GetToken,
        /// so its empty start value never ends a loop by itself.
        /// </summary>
        private string tokenAcesso;
        /// <summary>
        /// Only events with these codes have their order fetched. Events with any other code, such
        /// as ASSIGN_DRIVER, get no result entry and so are acknowledged without further work.
        /// </summary>
        private List<string> listaStatusPedidoiFood = new List<string>() { "PLACED", "CONSUMER_CANCELLATION_REQUESTED", "CANCELLED", "CONFIRMED" };
        /// <summary>
        /// Kept apart from the _repositorio that the methods replace on each call. It is used for
        /// token persistence and for the GPedidos lookup of cancelled orders.
        /// </summary>
        private EntityManagerBLL managerBll;

        public Gerenciador(Integracoes integracao) : base()
        {
            this.integracao = integracao;
            // The field is assigned before the check, but the constructor throws on null, so no
            // instance exists without integration parameters.
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            this.tokenAcesso = string.Empty;

            managerBll = new EntityManagerBLL();
        }

        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            this._repositorio = new EntityManagerBLL();
            var retorno = new List<RetornoIntegracao>();
            RetornoIntegracao polling;

            // Polling repeats while it answers Unauthorized and renews the token on each pass. The
            // counter passes 15 on the sixteenth poll, and that pass returns a connection error,
            // so at most 16 polls are made.
            var totalTentativas = 0;
            do
            {
                polling = iFoodMerchantConect.EventPolling(this.integracao);
                if (polling.Unauthorized)
                    tokenAcesso = GetToken();
                else if (!polling.Sucesso)
                {
                    // A failure other than Unauthorized is returned alone, and the method stops
                    // before any event is acknowledged.
                    retorno.Add(polling);
                    return retorno;
                }
                totalTentativas++;
                if (totalTentativas > 15)
                {
                    retorno.Add(new RetornoIntegracao()
                    {
                        Sucesso = false,
                        ImprimirErro = false,
                        Erro = $"Integração: {integracao.Handle} - Não foi possível se conectar com o iFood."
                    });
                    return retorno;
                }
            } while (polling.Unauthorized);

            // A null event list means there is nothing to import, so the empty result list is
            // returned and no acknowledgment is sent.
            var listaPolling = (List<RetornoPolling>)polling.Objeto;
            if (listaPolling == null)
                return retorno;

            var listaPedidos = new List<RetornoOrder>();
            foreach (var polled in listaPolling.Where(w => listaStatusPedidoiFood.Any(a => a == w.FullCode)))
            {
                if (polled.FullCode == "PLACED")
                {
                    // A PLACED event is skipped when the same batch also holds ASSIGN_DRIVER for
                    // that order. It gets no result entry, so it is still acknowledged.
                    var existePollingConfirmado = listaPolling.Any(a => a.FullCode == "ASSIGN_DRIVER" && a.OrderId == polled.OrderId);
                    if (existePollingConfirmado)
                        continue;
                    // A PLACED event whose IfoodId already exists as a WebPedido is logged as a
                    // duplicate and skipped. Because it adds no failed result, it is acknowledged
                    // without being imported again.
                    var existe = _repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(polled.OrderId)).Select(s => s.Handle).Any();
                    if (existe)
                    {
                        var teste = Newtonsoft.Json.JsonConvert.SerializeObject(polled);
                        iFoodMerchantLog.Gravar("PedidoEmDuplicidade", "Erro", teste, this.integracao.HandleFiliais.Handle.ToString());

                        continue;
                    }
                }
                RetornoIntegracao order;
                // This retry repeats while Order keeps answering Unauthorized and the token renewal
                // succeeds. A failed fetch is added to retorno with the polling event as Objeto, so
                // that event is held back from the acknowledgment.
                do
                {
                    order = iFoodMerchantConect.Order(this.integracao, polled);
                    if (order.Unauthorized)
                        tokenAcesso = GetToken();
                    else if (order.Sucesso)
                        listaPedidos.Add((RetornoOrder)order.Objeto);
                } while (order.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));
                if (!order.Sucesso)
                {
                    order.Objeto = polled;
                    retorno.Add(order);
                }
            }

            // Each result from ProcessarListaPedidos also carries its polling event in Objeto,
            // which the filter below relies on.
            retorno.AddRange(ProcessarListaPedidos(listaPedidos));

            // An event is held back when some result failed, does not have NaoReceberNotificacao
            // set, and carries an event with the same Id. The cast to RetornoPolling runs only for
            // failed entries because of short-circuiting. For example, with event A (PLACED,
            // import failed) and event B (CONFIRMED), only B is acknowledged.
            var listaParaReconhecimento = listaPolling.Where(w => !retorno.Any(a => !a.Sucesso && !a.NaoReceberNotificacao && ((RetornoPolling)a.Objeto).Id == w.Id)).ToList();
            // When every event is held back, the acknowledgment call is skipped entirely.
            if (!listaParaReconhecimento.Any())
                return retorno;

            RetornoIntegracao acknowledgment;
            // This loop stops when the token renewal fails. A failed acknowledgment is added to
            // the returned list.
            do
            {
                // The whole remaining list is acknowledged in one call rather than one event at a
                // time.
                acknowledgment = iFoodMerchantConect.Acknowledgment(this.integracao, listaParaReconhecimento);
                if (acknowledgment.Unauthorized)
                    tokenAcesso = GetToken();
            } while (acknowledgment.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));
            if (!acknowledgment.Sucesso)
                retorno.Add(acknowledgment);

            return retorno;
        }

        public override List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            return base.ImportarPedidoManual(order);
        }

        public override List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            return base.AtualizarStatusPedido(handleWebPedido);
        }

        public override RetornoIntegracao InformarQuePedidoFoiAceito(string orderId)
        {
            this._repositorio = new EntityManagerBLL();
            var retorno = new RetornoIntegracao();

            // The informing calls below all share one pattern. They renew the token and repeat the
            // call until the answer is no longer Unauthorized or the token renewal fails.
            do
            {
                // orderId is the iFood order id, passed straight to the Confirmation call.
                retorno = iFoodMerchantConect.Confirmation(this.integracao, orderId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoFoiDespachado(string orderId)
        {
            this._repositorio = new EntityManagerBLL();
            var retorno = new RetornoIntegracao();

            do
            {
                retorno = iFoodMerchantConect.Dispatch(this.integracao, orderId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long handlePedido)
        {
            this._repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();

            // Takes the local order handle, not the iFood id. First throws when no WebPedido has
            // this GpeHandle, so an unlinked order raises an exception instead of returning a
            // result.
            var pedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();
            do
            {
                // This sends the same Dispatch call as InformarQuePedidoFoiDespachado, addressed
                // through the stored IfoodId.
                retorno = iFoodMerchantConect.Dispatch(integracao, pedido.IfoodId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoFoiEntregue(long handlePedido)
        {
            return base.InformarQuePedidoFoiEntregue(handlePedido);
        }

        public override RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(string orderId)
        {
            this._repositorio = new EntityManagerBLL();
            var retorno = new RetornoIntegracao();

            do
            {
                retorno = iFoodMerchantConect.ReadyToPickup(this.integracao, orderId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao InformarAleracaoPreco(string externalCode, decimal price = 0)
        {
            return base.InformarAleracaoPreco(externalCode, price);
        }

        public override RetornoIntegracao AceitarPedidoCanceladoPeloCliente(string orderId)
        {
            this._repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();

            do
            {
                retorno = iFoodMerchantConect.AcceptCancellation(this.integracao, orderId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();

            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao SolicitarCancelamentoPedido(string orderId, string codigo, string motivo)
        {
            this._repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();

            do
            {
                retorno = iFoodMerchantConect.RequestCancellation(this.integracao, orderId, codigo, motivo);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();

            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao NegarPedidoCanceladoPeloCliente(string orderId)
        {
            this._repositorio = new EntityManagerBLL();
            var retorno = new RetornoIntegracao();

            do
            {
                retorno = iFoodMerchantConect.DenyCancellation(this.integracao, orderId);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && !string.IsNullOrEmpty(tokenAcesso));

            return retorno;
        }

        public override RetornoIntegracao GetInformacaoMerchants()
        {
            var retorno = new RetornoIntegracao();

            var contador = 0;
            // This loop is capped by a count and does not check whether the renewal worked. It
            // stops after at most 10 calls even if every renewal fails.
            do
            {
                retorno = iFoodMerchantConect.Merchants(this.integracao);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
                contador++;
            } while (retorno.Unauthorized && contador < 10);

            return retorno;
        }

        public override RetornoIntegracao GetStatusMerchant()
        {
            var retorno = new RetornoIntegracao();

            var count = 0;
            do
            {
                // The count is raised before each call and the loop runs while it is at most 5.
                // That allows calls at counts 1 through 6, so up to six calls are made.
                count++;
                retorno = iFoodMerchantConect.Status(this.integracao);
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
            } while (retorno.Unauthorized && count <= 5);

            return retorno;
        }

        #region Metodos

        /// <summary>
        /// Orders are handled in ascending RetornoOrder Id, and each event code gets its own
        /// branch. Only PLACED, a CANCELLED order found locally, and CONFIRMED add a result. A
        /// cancellation request, or a cancel for an unknown order, adds nothing, and that event is
        /// then acknowledged.
        /// </summary>
        private List<RetornoIntegracao> ProcessarListaPedidos(List<RetornoOrder> listaPedidos)
        {
            // One ImportacaoWeb instance is created per batch and shared by every PLACED order in
            // it.
            var importacaoWeb = new ImportacaoWeb(this.integracao);
            var listaRetorno = new List<RetornoIntegracao>();
            foreach (var pedido in listaPedidos.OrderBy(o => o.Id))
            {
                if (pedido.Polling.FullCode == "PLACED")
                {
                    // The save result is always added along with its event. A failure therefore
                    // holds that event back from acknowledgment, and it is also logged.
                    var retornoItem = importacaoWeb.GravarPedido(pedido);

                    retornoItem.Objeto = pedido.Polling;
                    listaRetorno.Add(retornoItem);

                    if (!retornoItem.Sucesso)
                    {
                        iFoodMerchantLog.Gravar("GravarPedido", "Erro", retornoItem.Mensagem, this.integracao.Handle.ToString());
                        continue;
                    }
                }
                else if (pedido.Polling.FullCode == "CONSUMER_CANCELLATION_REQUESTED")
                {
                    // The local record is matched by iFood order id. If no record matches, the
                    // request is neither recorded nor reported.
                    var webPedido = _repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(pedido.Polling.OrderId)).FirstOrDefault();
                    if (webPedido != null)
                    {
                        // Only the integration status text changes here. The internal order is
                        // left untouched until a CANCELLED event arrives.
                        webPedido.StatusIntegracao = "01-Solicitação de Cancelamento";
                        _repositorio.SaveAutoTransaction(webPedido);
                        iFoodMerchantLog.Gravar("SolicitaçãoCancelamento", "Aviso", Newtonsoft.Json.JsonConvert.SerializeObject(pedido.Polling), this.integracao.HandleFiliais.Handle.ToString());
                        continue;
                    }
                }
                else if (pedido.Polling.FullCode == "CANCELLED")
                {
                    var webPedido = _repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(pedido.Polling.OrderId)).FirstOrDefault();
                    if (webPedido != null)
                    {
                        webPedido.StatusIntegracao = "20-Pedido Cancelado";
                        // A CANCELLED event without metadata leaves the cancel reason empty.
                        webPedido.MotivoCancelamento = pedido.Polling.Metadata?.CANCELREASON;
                        // The cancel date is taken from the event's creation time converted to
                        // local time, not from the processing time.
                        webPedido.DataCancelamento = pedido.Polling.CreatedAt.ToLocalTime();
                        _repositorio.SaveAutoTransaction(webPedido);

                        // A GpeHandle above zero means the web order was turned into a GPedidos
                        // order, which must also be dealt with.
                        if (webPedido.GpeHandle > 0)
                        {

                            var pedidoAbn = managerBll.Consultar<GPedidos>(c => c.Handle == webPedido.GpeHandle).FirstOrDefault();
                            if (pedidoAbn != null)
                            {
                                // A "pendente" order is cancelled through CancelamentoPedidoBll,
                                // using the iFood reason or "Cancelamento Web". A "baixado" order
                                // is already invoiced, so an anomaly report is printed instead.
                                // Any other situation only gets the WebPedido status update.
                                if (pedidoAbn.FSituacao.ToLower() == "pendente")
                                {

                                    // Cancela o pedido
                                    var cancelamento = new CancelamentoPedidoBll("Integração", DateTime.Now, pedido.Polling.Metadata?.CANCELREASON ?? "Cancelamento Web", true);
                                    cancelamento.Executar(pedidoAbn.Handle, null);
                                }
                                else if (pedidoAbn.FSituacao.ToLower() == "baixado")
                                {
                                    // Aciona a anomalia para Pagamento Pendente
                                    var anomalia = new Anomalia()
                                    {
                                        DataHora = DateTime.Now,
                                        Mensagem =
                                             $"O pedido IFOOD #{pedido.DisplayId} teve o cancelamento solicitado pela plataforma. No entanto, como ele já está faturado no sistema, o cancelamento não pode ser feito automaticamente. Por favor, realize o cancelamento manualmente do pedido #{pedidoAbn.Handle} no sistema para garantir a consistência das informações.",
                                        NumeroIFood = pedido.DisplayId
                                    };
                                    var anomaliaReportBll = new AnomaliasIntegracaoIFood();
                                    // The report goes to the print destination set on the
                                    // integration's order type.
                                    anomaliaReportBll.Imprimir(anomalia, this.integracao.TipoPedido.DestinoImpressao.Destino, "");
                                }
                            }

                        }

                        // A success entry is added whether or not the internal order could be
                        // cancelled, so the CANCELLED event is acknowledged.
                        var retornoItem = new RetornoIntegracao();
                        retornoItem.Sucesso = true;
                        // If DisplayId is numeric, the format pads it to four digits, so 42 is
                        // shown as #0042.
                        retornoItem.Mensagem = $"O pedido de número #{pedido.DisplayId:0000} foi CANCELADO com sucesso.";
                        retornoItem.Objeto = pedido.Polling;
                        listaRetorno.Add(retornoItem);

                        iFoodMerchantLog.Gravar("PedidoCancelado", "Aviso", Newtonsoft.Json.JsonConvert.SerializeObject(pedido.Polling), this.integracao.HandleFiliais.Handle.ToString());
                        continue;
                    }
                }
                else if (pedido.Polling.FullCode == "CONFIRMED")
                {
                    // No local work is done for CONFIRMED. The success entry only marks the event
                    // for acknowledgment.
                    var retornoItem = new RetornoIntegracao();
                    retornoItem.Sucesso = true;                    
                    retornoItem.Objeto = pedido.Polling;
                    listaRetorno.Add(retornoItem);
                    continue;
                }
            }

            return listaRetorno;
        }
        private string GetToken()
        {
            // The "01" entry is logged on every attempt and "02" only after a successful save, so
            // a "01" without a following "02" marks a failed renewal.
            Logger.append("01 - GetToken", Logger.iFoodMerchant);

            // On failure the stored tokens are kept and an empty string is returned, which the
            // callers' loops check before trying again. On success, both tokens are written back
            // to the Integracoes record, so that later instances get the renewed pair.
            var retorno = iFoodMerchantConect.RefreshToken(this.integracao.AplicacaoIfood, this.integracao.RefreshToken);

            if (retorno.Sucesso)
            {
                integracao.AccessToken = ((RetornoToken)retorno.Objeto).AccessToken;
                integracao.RefreshToken = ((RetornoToken)retorno.Objeto).RefreshToken;
                managerBll.UpdateAutoTransaction(integracao, integracao.Handle);
                Logger.append("02 - GetToken", Logger.iFoodMerchant);
                return integracao.AccessToken;
            }
            else
                return string.Empty;
        }
        #endregion
    }
}
