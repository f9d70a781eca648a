/*
 * Moves an existing order onto a free table. The table is marked occupied and linked to the order,
 * and the order is switched to the branch's table order type, with its counter, delivery, card and
 * freight data cleared. All reads and writes run in one transaction on the caller's
 * EntityManagerBLL. Any exception rolls the transaction back and is rethrown. HandleBLL supplies a
 * new order number only when the UTILIZA_COD_AUTOMATICO_PEDIDO parameter is "SIM".
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Linq;

namespace Zalneren.Forms.Util.Foods
{
    public class MigrarParaMesa : IMigrarParaMesaCartao
    {
        private readonly HandleBLL handleBLL;

        public MigrarParaMesa()
        {
            handleBLL = new HandleBLL();
        }

        /// <summary>
        /// Efetua a migração do pedido para mesa
        /// </summary>
        /// <param name="managerBLL">Gerente de BLL</param>
        /// <param name="numero">Número da mesa</param>
        /// <param name="handlePedido">Handle do pedido</param>
        public bool Executar(EntityManagerBLL managerBLL, int numero, int handlePedido)
        {
            managerBLL.Clear();

            try
            {
                managerBLL.BeginTransaction();

                // Table codes are stored as text, so the number is converted first. For example,
                // 12 matches Codigo "12" but not "012".
                var numeroString = Convert.ToString(numero);
                var foodsMesa = managerBLL.Consultar<FoodsMesas>(c => c.Codigo == numeroString).FirstOrDefault();
                if (foodsMesa == null)
                    throw new Exception("A mesa não foi localizada no sistema.");
                // The status is lowercased before it is compared with "livre". On success it is
                // set to "OCUPADA" below.
                if (foodsMesa.Status.ToLower() != "livre")
                    throw new Exception("Para esta operação a mesa deve estar liberada. Verifique.");

                var pedido = managerBLL.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();
                if (pedido == null)
                    throw new Exception("O pedido não foi localizado no sistema.");

                // The newest item, the one with the highest handle, supplies the time recorded as
                // the table's last change. An order with no items cannot be migrated.
                var item = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == pedido.Handle).OrderByDescending(o => o.Handle).FirstOrDefault();
                if (item == null)
                    throw new Exception("Não foi localizado nenhum item no pedido.");

                // The table takes the order's seller and handle, a single guest, the current user
                // and time, and the client name.
                foodsMesa.VenHandle = pedido.VenHandle.Handle;
                foodsMesa.GpeHandle = handlePedido;
                foodsMesa.QuantidadePessoas = 1;
                foodsMesa.ADataHora = DateTime.Now;
                foodsMesa.AUsuario = GlobalUsuario.Usuario.Login;
                foodsMesa.Status = "OCUPADA";
                foodsMesa.HorarioUltimaAlteracao = item.IHora;
                foodsMesa.NomePessoa = pedido.CliNome;
                managerBLL.Save(foodsMesa);

                // The branch configuration is checked only after the table has been saved. A
                // failure here still undoes that save through the rollback.
                var foodsConfigFilial = managerBLL.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == pedido.FilHandle.Handle).FirstOrDefault();
                if (foodsConfigFilial == null)
                    throw new Exception("Não foi localizado uma configuração para a filial deste pedido.");

                var tpedido = managerBLL.Consultar<Tipopedido>(c => c.Handle == foodsConfigFilial.HandleTipoPedidoMesa.Handle).FirstOrDefault();
                if (tpedido == null)
                    throw new Exception("Não foi localizado o tipo de pedido para mesa.");

                // The order type names the sequence used for new numbers, falling back to
                // "COD_PEDIDO" when that name is empty.
                var SP = string.IsNullOrEmpty(tpedido.NomeCodigoAutomaticoPedido) ? "COD_PEDIDO" : tpedido.NomeCodigoAutomaticoPedido;
                var utilizaCodAutomaticoPedido = managerBLL.GetValorParametro("PEDIDO", "UTILIZA_COD_AUTOMATICO_PEDIDO").ToUpper() == "SIM";
                // Without automatic codes the order number is set to 0.
                var novoNumeroPedido = 0;
                if (utilizaCodAutomaticoPedido)
                    novoNumeroPedido = handleBLL.GeraHandle(SP, 1);

                pedido.Numero = novoNumeroPedido;
                pedido.TpedHandle = tpedido;
                pedido.TraHandle = null;
                pedido.TabHandle = pedido.TabHandle;
                pedido.TnoHandle = tpedido.TnoHandle.Handle;
                pedido.Modelo = tpedido.Modelo;
                pedido.Frete = tpedido.Frete;
                pedido.IndicadorPresenca = tpedido.IndicadorPresenca;
                pedido.FoodsBalcao = false;
                pedido.FoodsBalcaoSenha = 0;
                pedido.FoodsDelivery = false;
                pedido.FoodsCartaoHandle = null;
                pedido.FoodsMesaHandle = foodsMesa.Handle;
                // Freight is taken out of the total before it is zeroed. For example, a total of
                // 55 with freight 5 becomes 50 with freight 0.
                pedido.Total -= pedido.ValorFrete;
                pedido.ValorFrete = 0;

                // Each item's share of the freight is zeroed to match the order's freight.
                var itensPedido = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == pedido.Handle);
                foreach (var itemPedido in itensPedido)
                {
                    itemPedido.RatFrete = 0;
                    managerBLL.Save(itemPedido);
                }

                // Every installment's value and change are zeroed.
                var parcelas = managerBLL.Consultar<GPedidosParc>(c => c.GpeHandle.Handle == pedido.Handle);
                foreach (var parcela in parcelas)
                {
                    parcela.Valor = 0;
                    parcela.ValorTroco = 0;
                    managerBLL.Save(parcela);
                }

                // The order is saved last, and then the table, items, installments and order are
                // committed together.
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
