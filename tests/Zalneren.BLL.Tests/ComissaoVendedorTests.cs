using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>A seller's commission entry deleted through VendedorBLL, whose given SQL names the
    /// product database's tables and columns (CC_VENDEDOR.PAGA, CC_VENDEDOR_PAG.CCV_HANDLE).</summary>
    [Collection("banco")]
    public class ComissaoVendedorTests
    {
        [Fact]
        public void ExcluirOPagamentoDevolveAComissaoPagaAoEmAberto()
        {
            var em = new EntityManagerBLL();
            var vendedor = new Vendedores { Nome = "Carla" };
            em.InsertAutoTransaction(vendedor);
            var comissao = new CcVendedor { VenHandle = vendedor, Origem = "Nota", Paga = 1, Valor = 30m };
            var pagamento = new CcVendedor { VenHandle = vendedor, Origem = "Direto", Valor = -30m };
            em.InsertAutoTransaction(comissao);
            em.InsertAutoTransaction(pagamento);
            em.InsertAutoTransaction(new CcVendedorPag { CcVendedorOrigem = comissao.Handle, CcVendedorDestino = pagamento.Handle });

            Assert.True(new VendedorBLL().ExcluirCCVendedor(pagamento.Handle));

            var lido = new EntityManagerBLL();
            lido.Clear();
            Assert.Equal(0, lido.Load<CcVendedor>(comissao.Handle).Paga);
            Assert.Null(lido.Consultar<CcVendedor>(c => c.Handle == pagamento.Handle).FirstOrDefault());
            Assert.Empty(lido.Consultar<CcVendedorPag>(p => p.CcVendedorOrigem == comissao.Handle));
        }
    }
}
