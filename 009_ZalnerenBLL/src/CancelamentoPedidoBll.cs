/*
 * Cancels an order's items in one transaction, held by an EntityManagerBLL created per instance,
 * with the user and reason given to the constructor. The handle overload of Executar loads the
 * order and decides whether it is a purchase-request model order or a Foods order. It then sets
 * every item to cancel its whole remaining balance and calls the list overload. That overload
 * cancels request items and order items, records the reason, reprints and unlinks Foods orders,
 * and turns any exception into an invalid RetornoDto instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using NHibernate.Criterion;
using Zalneren.Entity.DTO;
using Zalneren.Util;

namespace Zalneren.BLL
{
    public class CancelamentoPedidoBll
    {
        /// <summary>
        /// One manager serves the whole instance; each call to the list overload begins a
        /// transaction on it and commits or rolls back.
        /// </summary>
        private EntityManagerBLL managerBll;
        private string usuarioCancelamento;
        private DateTime dataHoraCancelamento;
        private string motivoCancelamento;
        private bool cancelaPedidoInteiro;
        private LogGeralBLL logGeralBLL = null;

        /// <summary>
        /// Set only by the handle overload and read by the list overload, so calling the list
        /// overload on its own passes a null order to SetMotivoCancelamento and skips the Foods
        /// steps.
        /// </summary>
        private GPedidos _pedido = null;
        private bool _pedidoOrigemFoods = false;
        private bool _pedidoPossuiSolicitacaoCompra = false;

        public CancelamentoPedidoBll(string usuarioCancelamento, DateTime dataHoraCancelamento, string motivoCancelamento, bool cancelaPedidoInteiro = true)
        {
            managerBll = new EntityManagerBLL("CancelamentoPedidoBll", true);
            logGeralBLL = new LogGeralBLL();
            this.usuarioCancelamento = usuarioCancelamento;
            this.dataHoraCancelamento = dataHoraCancelamento;
            this.motivoCancelamento = motivoCancelamento;
            this.cancelaPedidoInteiro = cancelaPedidoInteiro;
        }

        private GItensPed GetItemPedidoPorHandle(int handle)
        {            
            var listHandle = managerBll.List<GItensPed>(Restrictions.Eq("Handle", handle));
            if (listHandle.Count > 0)
                return listHandle.First();
            else
                return null;
        }

        /// <summary>
        /// An order counts as Foods when it is tied to a card or table or is flagged as counter or
        /// delivery; a null order does not count.
        /// </summary>
        private bool getPedidoTemOrigemFoods(GPedidos pedido)
        {
            if (pedido == null)
                return false;
            else
                return (pedido.FoodsCartaoHandle > 0 || pedido.FoodsMesaHandle > 0 || // pedido faz parte mesa/cartao
                    pedido.FoodsBalcao == true || pedido.FoodsDelivery == true); // ou é delivery/balcão
        }

        public RetornoDto Executar(int handle, IList<PedidoSolicitacaoItens> listaItensPedSolic = null)
        {
            RetornoDto retorno = new RetornoDto(isValid: true);
            
            // The result is dereferenced at once, so if LoadPedido yields null the Modelo access
            // throws here, outside any catch.
            this._pedido = new PedidoBLL().LoadPedido(handle);
            
            // The checks exclude each other: an order of this model is never marked as Foods, even
            // if it has Foods fields set.
            if (this._pedido.Modelo.Handle == 156) // Modelo Solicitação de Compras
                this._pedidoPossuiSolicitacaoCompra = new PedidoBLL().getPedidoSolicitacaoPorGpeHandleVenda(this._pedido) != null;
            else if (getPedidoTemOrigemFoods(this._pedido)) // Avaliar apenas pedidos gerados por Foods
                this._pedidoOrigemFoods = true;


            IList<GItensPedDTO> listaItensPed = new PedidoBLL().ListItensPedidoDTO(handle);
            foreach (var item in listaItensPed)
            { // Deixar a quantidade igual a quantidade restante
                // Each item is set to cancel exactly its remaining balance, e.g. an item with
                // FSaldo 6 is cancelled for 6.
                item._QtdConsumida = item.FSaldo;
                item.CancMotivo = this.motivoCancelamento;
            }

            return this.Executar(listaItensPed, listaItensPedSolic);
        }

        public RetornoDto Executar(IList<GItensPedDTO> listaItensPed, IList<PedidoSolicitacaoItens> listaItensPedSolic = null)
        {
            RetornoDto retorno = new RetornoDto(isValid: true);
            try
            {
                managerBll.BeginTransaction();

                // Cancelar itens da solicitação de compras
                if (listaItensPedSolic != null && listaItensPedSolic.Count > 0)
                    new PedidoBLL().CancelarItensPedidoSolicitacao(listaItensPedSolic, DateTime.Now, this.usuarioCancelamento);

                // The date part and the time part of the current moment are passed as separate
                // arguments.
                new PedidoBLL().CancelarItensPedido(listaItensPed, 
                    DateTimeUtil.RemoveHoras(DateTime.Now), DateTimeUtil.RemoveData(DateTime.Now), 
                    this.usuarioCancelamento, this.motivoCancelamento, this.cancelaPedidoInteiro);

                // Atualizar data/hora e usuario do cancelamento dos itens atuais
                new PedidoBLL().SetMotivoCancelamento(this.motivoCancelamento, DateTimeUtil.RemoveHoras(DateTime.Now), DateTimeUtil.RemoveData(DateTime.Now), this.usuarioCancelamento, this._pedido);                
                if (this._pedidoOrigemFoods)
                {
                    // The cancelled lines, which CancelarItensPedido marked as not printed.
                    new FoodsBLL().ImprimirPedidoItem(this._pedido.Handle, false, false,
                        FoodsBLL.getModeloLancamentoPedido(this._pedido), true, this.usuarioCancelamento);
                }
                
                // Only Foods orders on a table or card are unlinked; counter and delivery orders
                // are reprinted but stay linked.
                if (this._pedidoOrigemFoods 
                    && (this._pedido.FoodsMesaHandle > 0 || this._pedido.FoodsCartaoHandle > 0) ) // pedido faz parte mesa/cartao
                {
                    new FoodsBLL().DesvincularPedido(this._pedido.Handle, usuario: this.usuarioCancelamento);
                }

                managerBll.CommitTransaction();
            }
            catch (Exception e)
            {
                // Any failure rolls back every step above and is reported through RetornoDto with
                // the message from Funcoes.TratarException, so callers must check IsValid rather
                // than catch.
                managerBll.RollBackTransaction();
                retorno.IsValid = false;
                retorno.Message = Funcoes.TratarException(e, (short)999).Message;
            }

            return retorno;
        }
    }
}
