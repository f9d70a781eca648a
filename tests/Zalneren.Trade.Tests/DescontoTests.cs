using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The discount check that closing a Foods table or a storefront sale runs on its temporary
    /// order (PedidosUtil.ValidarLimiteDescontoItensPedido): an item above the branch's limit is
    /// refused with the program's message; within it the sale goes on.
    /// </summary>
    public class DescontoTests : IClassFixture<BancoPesquisaFixture>
    {
        public DescontoTests() { Tela.Garantir(); }

        [Fact]
        public void DescontoAcimaDoLimiteRecusadoComAMensagem()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Lanchonete" };
            em.InsertAutoTransaction(filial);
            // Up to 5 % free, up to 10 % with a manager, more refused.
            em.InsertAutoTransaction(new Config { Empresa = "Lanchonete", FilHandle = filial, FatDescPorc = 5m, FatDescMax = 10m, FatDescPerm = "S" });
            var lanche = new Itens { Descricao = "X-BURGER", VendaValor = 20m };
            em.InsertAutoTransaction(lanche);
            var pedido = new TempPedidos { FilHandle = filial };
            em.InsertAutoTransaction(pedido);
            var item = new TempPedidosItem { GpeHandle = pedido, IteHandle = lanche, ItemQuant = 1, ItemValor = 20m, ItemDesconto = 3m, ItemTotal = 17m };
            em.InsertAutoTransaction(item);

            var mensagens = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var situacao in Application.OpenForms.OfType<FormRotSituacaoItens>().ToList())
                    {
                        mensagens.Add(situacao.edtMensagem.Text);
                        situacao.Close();
                    }
                };
                timer.Start();
                Assert.False(new PedidosUtil().ValidarLimiteDescontoItensPedido(pedido.Handle, filial.Handle, 0, 0m));

                item.ItemDesconto = 0.5m;
                item.ItemTotal = 19.5m;
                em.UpdateAutoTransaction(item, item.Handle);
                Assert.True(new PedidosUtil().ValidarLimiteDescontoItensPedido(pedido.Handle, filial.Handle, 0, 0m));
            }
            Assert.Equal(new[] { "O percentual de desconto dado não será permitido" }, mensagens);
        }
    }
}
