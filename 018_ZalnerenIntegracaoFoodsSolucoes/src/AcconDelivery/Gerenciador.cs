/*
 * Imports new orders for one configured delivery-platform integration into local WebPedido records
 * and reports order status changes back to the platform. ImportarPedidos drives the flow: it polls
 * through AcconDeliveryConect, renews the access token via GetToken when the reply is
 * unauthorized, and skips orders that already exist locally. It hands the remaining orders to
 * ProcessarListaPedidos. The outbound status methods each make one platform call and write a
 * success or error entry through adLog. The integration record is shared by every call, and
 * GetToken updates its token in place and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto;
using RetornoLogin = Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto.RetornoLogin;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery
{
    public class Gerenciador : AbstractGerenciador
    {
        /// <summary>
        /// Supplies the URL, credentials, access token, company and branch to every platform call;
        /// GetToken overwrites its AccessToken and persists the record.
        /// </summary>
        private Integracoes integracao;
        private string tokenAcesso;
        private EntityManagerBLL managerBll;

        public Gerenciador(Integracoes integracao)
        {
            this.integracao = integracao;

            // The field is assigned before this check, but a null argument still throws here, so
            // no other member ever sees a null integration.
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            tokenAcesso = string.Empty;

            managerBll = new EntityManagerBLL();
        }

        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno;
            int totalTentativas = 0;
            List<RetornoIntegracao> listaRetorno = new List<RetornoIntegracao>();
            // Repeats the poll only while the reply is unauthorized. Any other failure returns at
            // once with that failure as the only result.
            do
            {
                // Reads integracao.AccessToken on every pass, so a token renewed by GetToken on
                // the previous pass is used automatically.
                retorno = AcconDeliveryConect.EventPolling(integracao.Url, integracao.AccessToken, integracao.Empresa, integracao.HandleFiliais.Handle.ToString());
                if (retorno.Unauthorized)
                    tokenAcesso = GetToken();
                else if (!retorno.Sucesso)
                {
                    listaRetorno.Add(retorno);
                    return listaRetorno;
                }

                totalTentativas++;
                // The counter also rises on the final successful pass, so the limit only matters
                // for repeated unauthorized replies. For example, if the 16th poll is still
                // unauthorized, the count reaches 16 and a non-printing error is returned.
                if (totalTentativas > 15)
                {
                    listaRetorno.Add(new RetornoIntegracao()
                    {
                        Sucesso = false,
                        ImprimirErro = false,
                        Erro = $"Integração: {integracao.Handle} - Não foi possível se conectar com o iFood."
                    });
                    return listaRetorno;
                }
            } while (retorno.Unauthorized);

            // The poll result carries the orders in Objeto; a null or empty list ends the import
            // with an empty result.
            List<PedidoDto> listaPedidos = (List<PedidoDto>)retorno.Objeto;
            if (listaPedidos == null || listaPedidos.Count == 0)
                return listaRetorno;

            List<PedidoDto> listaParaCadastrar = new List<PedidoDto>();
            foreach (var polling in listaPedidos)
            {
                // An order counts as already imported when any WebPedido has the same
                // AcconDeliveryId.
                var existeWebPedido = _repositorio.Consultar<WebPedido>(c => c.AcconDeliveryId.Equals(polling.Id)).Select(s => s.Handle).Any();
                if (existeWebPedido)
                {
                    // A known order that arrives canceled has its cancellation accepted on the
                    // platform before it is skipped.
                    if (polling.Canceled)
                    {
                        AceitarPedidoCanceladoPeloCliente(polling.Id);

                        // This record exists because the check above found it. It is only marked
                        // canceled and unsynchronized (-1) while GpeHandle is still 0.
                        var webPedido = _repositorio.Consultar<WebPedido>(c => c.AcconDeliveryId.Equals(polling.Id)).FirstOrDefault();
                        if (webPedido.GpeHandle == 0)
                        {
                            webPedido.StatusIntegracao = "30-Pedidos Cancelados";
                            webPedido.Sincronizado = -1;
                            _repositorio.UpdateAutoTransaction(webPedido, webPedido.Handle);
                        }
                    }
                    // Every already-known order, canceled or not, is logged as a duplicate under
                    // the branch handle and left out of the save list.
                    string json = JsonConvert.SerializeObject(polling);
                    adLog.Gravar("PedidoEmDuplicidade", "Erro", json, integracao.HandleFiliais.Handle.ToString());
                    continue;
                }

                listaParaCadastrar.Add(polling);
            }

            listaRetorno.AddRange(ProcessarListaPedidos(listaParaCadastrar));
            // Orders whose save failed with NaoReceberNotificacao set are still marked accepted on
            // the platform. Objeto must hold the PedidoDto for the cast to work.
            foreach (var retornoGravacaoPedido in listaRetorno.Where(w => !w.Sucesso && w.NaoReceberNotificacao))
            {
                InformarQuePedidoFoiAceito(((PedidoDto)retornoGravacaoPedido.Objeto).Id);
            }
            return listaRetorno;
        }

        public override List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            return base.ImportarPedidoManual(order);
        }

        public override List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            return base.AtualizarStatusPedido(handleWebPedido);
        }

        /// <summary>
        /// The same AtualizarStatus call, given only the order id, is used for accepted,
        /// dispatched, out for delivery and ready for pickup. Only the log label differs between
        /// them.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoFoiAceito(string orderId)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();
            retorno = AcconDeliveryConect.AtualizarStatus(integracao.Url, integracao.AccessToken, integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());
            if (retorno.Sucesso)
                adLog.Gravar("Pedido Aceito", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Aceito", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoFoiDespachado(string orderId)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();
            retorno = AcconDeliveryConect.AtualizarStatus(integracao.Url, integracao.AccessToken, integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());
            if (retorno.Sucesso)
                adLog.Gravar("Pedido Despachado", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Despachado", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long handlePedido)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();
            // The local handle is resolved to the platform order id through the WebPedido record.
            var webPedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).FirstOrDefault();
            // The log entries below record the local handle, not the platform order id.
            retorno = AcconDeliveryConect.AtualizarStatus(integracao.Url, integracao.AccessToken, integracao.Empresa, webPedido.AcconDeliveryId, integracao.HandleFiliais.Handle.ToString());
            if (retorno.Sucesso)
                adLog.Gravar("Pedido Saiu para Entrega", "Sucesso", handlePedido.ToString(), integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Saiu para Entrega", "Erro", handlePedido.ToString(), integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao InformarQuePedidoFoiEntregue(long handlePedido)
        {
            return base.InformarQuePedidoFoiEntregue(handlePedido);
        }

        public override RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(string orderId)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();
            retorno = AcconDeliveryConect.AtualizarStatus(integracao.Url, integracao.AccessToken, integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());
            if (retorno.Sucesso)
                adLog.Gravar("Pedido Pronto Para Retirada", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Pronto Para Retirada", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao InformarAleracaoPreco(string externalCode, decimal price = 0)
        {
            return base.InformarAleracaoPreco(externalCode, price);
        }

        /// <summary>
        /// Sends a cancellation for the order to the platform and logs the outcome by platform
        /// order id.
        /// </summary>
        public override RetornoIntegracao AceitarPedidoCanceladoPeloCliente(string orderId)
        {
            _repositorio = new EntityManagerBLL();
            RetornoIntegracao retorno = new RetornoIntegracao();
            retorno = AcconDeliveryConect.CancelarPedido(integracao.Url, integracao.AccessToken, integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());
            if (retorno.Sucesso)
                adLog.Gravar("Cancelamento do Pedido", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Cancelamento do Pedido", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao SolicitarCancelamentoPedido(string orderId, string codigo, string motivo)
        {
            return base.SolicitarCancelamentoPedido(orderId, codigo, motivo);
        }

        public override RetornoIntegracao NegarPedidoCanceladoPeloCliente(string orderId)
        {
            return base.NegarPedidoCanceladoPeloCliente(orderId);
        }

        public override RetornoIntegracao GetInformacaoMerchants()
        {
            return base.GetInformacaoMerchants();
        }

        public override RetornoIntegracao GetStatusMerchant()
        {
            return base.GetStatusMerchant();
        }

        /// <summary>
        /// Saves orders in ascending Sequential order and returns one result per order. A failed
        /// save does not stop the orders after it.
        /// </summary>
        private List<RetornoIntegracao> ProcessarListaPedidos(List<PedidoDto> listaPedidos)
        {
            // One importer instance, built from the same integration record, is shared by the
            // whole batch.
            ImportacaoWeb importacaoWeb = new ImportacaoWeb(integracao);
            List<RetornoIntegracao> listaRetornoGravacao = new List<RetornoIntegracao>();
            foreach (var pedidoDto in listaPedidos.OrderBy(o => o.Sequential))
            {
                // The customer phone is stripped of formatting before saving, which replaces the
                // value on the DTO itself.
                pedidoDto.User.Phone = pedidoDto.User.Phone.RemoverFormatacao();

                var retorno = importacaoWeb.GravarPedido(pedidoDto);
                listaRetornoGravacao.Add(retorno);
                if (!retorno.Sucesso)
                {
                    // Save failures are logged under the integration handle, not the branch
                    // handle, so they go to a different daily log file than the status calls.
                    adLog.Gravar("GravarPedido", "Erro", retorno.Mensagem, integracao.Handle.ToString());
                    continue;
                }
            }

            return listaRetornoGravacao;
        }

        /// <summary>
        /// Logs in with the restaurant user name and password. On success it stores the new token
        /// on the integration record and saves it, so later instances start with it. On failure it
        /// returns an empty string and leaves AccessToken unchanged, so the polling loop retries
        /// with the old token until it hits its limit.
        /// </summary>
        private string GetToken()
        {
            var retorno = AcconDeliveryConect.Token(integracao.Url, integracao.UserNameRestaurante, integracao.PasswordRestaurante, integracao.Empresa, integracao.Handle.ToString());
            if (retorno.Sucesso)
            {
                integracao.AccessToken = ((RetornoLogin)retorno.Objeto).Token;
                managerBll.SaveAutoTransaction(integracao);
                return integracao.AccessToken;
            }

            return string.Empty;
        }
    }
}
