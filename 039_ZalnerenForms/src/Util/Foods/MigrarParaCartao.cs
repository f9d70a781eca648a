/*
 * Moves an existing order onto a free card inside one transaction on the caller's
 * EntityManagerBLL. It checks the card, the order and the order's latest item, then marks the card
 * as occupied and linked to the order. It then retypes the order with the branch's card order type
 * and strips freight from the order, its items and its payment installments. Every failure throws,
 * and the catch rolls the transaction back and rethrows, so the card saved early is undone with
 * the rest. The method returns true only after the commit and never returns false.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Linq;

namespace Zalneren.Forms.Util.Foods
{
    public class MigrarParaCartao : IMigrarParaMesaCartao
    {
        private readonly HandleBLL handleBLL;

        public MigrarParaCartao()
        {
            this.handleBLL = new HandleBLL();
        }
        public bool Executar(EntityManagerBLL managerBLL, int numero, int handlePedido)
        {
            managerBLL.Clear();

            try
            {
                managerBLL.BeginTransaction();

                // Card codes are stored as text, so the card number is compared in its string
                // form, e.g. 12 matches Codigo "12".
                string numeroAuxiliar = Convert.ToString(numero);
                var cartao = managerBLL.Consultar<FoodsCartoes>(c => c.Codigo == numeroAuxiliar).FirstOrDefault();

                if (cartao == null)
                    throw new Exception("O cartão não foi localizado no sistema.");

                // Status is compared lowercased, so "LIVRE" and "Livre" both pass; a null Status
                // throws inside the try and rolls back.
                if (cartao.Status.ToLower() != "livre")
                    throw new Exception("Para esta operação o cartão deve estar liberado. Verifique.");

                var pedido = managerBLL.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

                if (pedido == null)
                    throw new Exception("O pedido não foi localizado no sistema.");

                // Only the item with the highest Handle is kept; its IHora becomes the card's
                // last-change time.
                var itens = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == pedido.Handle)
                    .OrderByDescending(o => o.Handle).FirstOrDefault();

                if (itens == null)
                    throw new Exception("Não foi localizado nenhum item no pedido.");

                cartao.VenHandle = pedido.VenHandle.Handle;
                cartao.GpeHandle = handlePedido;
                cartao.QuantidadePessoas = 1;
                cartao.ADataHora = DateTime.Now;
                cartao.AUsuario = GlobalUsuario.Usuario.Login;

                cartao.Status = "OCUPADO";
                
                cartao.HorarioUltimaAlteracao = itens.IHora;

                cartao.NomePessoa = pedido.CliNome;

                managerBLL.Save(cartao);
                
                // This lookup and the order-type lookup run after the card save, so a missing
                // configuration still discards the card change through the rollback.
                var foodsConfigFilial = managerBLL.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == pedido.FilHandle.Handle).FirstOrDefault();

                if (foodsConfigFilial == null)
                    throw new Exception("Não foi localizado uma configuração para a filial deste pedido.");

                Tipopedido tipoPedido = managerBLL.Consultar<Tipopedido>(c => c.Handle == foodsConfigFilial.HandleTipoPedidoCartao.Handle).FirstOrDefault();

                if (tipoPedido == null)
                    throw new Exception("Não foi localizado o tipo de pedido para cartão.");

                string nomeCodPedidoAuto = String.IsNullOrEmpty(tipoPedido.NomeCodigoAutomaticoPedido) ? "COD_PEDIDO" : tipoPedido.NomeCodigoAutomaticoPedido;

                // When the parameter is not "SIM" in any case, the order number is reset to 0
                // instead of being taken from the counter named by the order type, which defaults
                // to "COD_PEDIDO".
                bool utilizaCodAutomaticoPedido = managerBLL.GetValorParametro("PEDIDO", "UTILIZA_COD_AUTOMATICO_PEDIDO").ToUpper() == "SIM";
                
                int numeroPedidoAux = 0;
                if (utilizaCodAutomaticoPedido)
                    numeroPedidoAux = this.handleBLL.GeraHandle(nomeCodPedidoAuto, 1);

                pedido.Numero = numeroPedidoAux;
                pedido.TpedHandle = tipoPedido;
                pedido.TraHandle = null;
                pedido.TabHandle = pedido.TabHandle;
                pedido.TnoHandle = tipoPedido.TnoHandle.Handle;
                pedido.Modelo = tipoPedido.Modelo;
                pedido.Frete = tipoPedido.Frete;
                pedido.IndicadorPresenca = tipoPedido.IndicadorPresenca;

                pedido.FoodsBalcao = false;
                pedido.FoodsBalcaoSenha = 0;

                pedido.FoodsDelivery = false;

                pedido.FoodsMesaHandle = null;
                pedido.FoodsCartaoHandle = cartao.Handle;
                // Freight is taken out of the total before it is zeroed, e.g. Total 57.50 with
                // ValorFrete 7.50 becomes 50.00.
                pedido.Total -= pedido.ValorFrete;
                pedido.ValorFrete = 0;


                var itensList = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == pedido.Handle);

                foreach (var item in itensList)
                {
                    item.RatFrete = 0;
                    managerBLL.Save(item);
                }

                // Installment values and change are zeroed, not recalculated against the new
                // total.
                var pagamentosList = managerBLL.Consultar<GPedidosParc>(c => c.GpeHandle.Handle == pedido.Handle);

                foreach (var parc in pagamentosList)
                {
                    parc.Valor = 0;
                    parc.ValorTroco = 0;
                    managerBLL.Save(parc);
                }

                // The order is saved last, after its items and installments, and everything then
                // commits together.
                managerBLL.Save(pedido);

                managerBLL.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                managerBLL.RollBackTransaction();
                throw ex;
            }
        }
    }
}
