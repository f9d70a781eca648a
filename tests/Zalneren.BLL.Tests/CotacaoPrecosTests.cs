using System.Linq;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.BLL.Tests
{
    /// <summary>A quotation's prices saved as the quotation sheet's Gravar Preços saves them
    /// (FormRotPlanilhaCotacao: CotacoesBLL.SetCotacaoPreco for each item, which then has
    /// pCotacao_RatearDesconto spread the first supplier's discount).</summary>
    [Collection("banco")]
    public class CotacaoPrecosTests
    {
        [Fact]
        public void PrecosDeDoisFornecedoresComODescontoRateado()
        {
            var em = new EntityManagerBLL();
            var (fornecedor1, fornecedor2) = (new Pessoas { Nome = "ATACADO NORTE", Ativo = true }, new Pessoas { Nome = "DISTRIBUIDORA SUL", Ativo = true });
            var (parafuso, porca) = (new Itens { Codigo = "701", Descricao = "PARAFUSO" }, new Itens { Codigo = "702", Descricao = "PORCA" });
            foreach (object registro in new object[] { fornecedor1, fornecedor2, parafuso, porca })
                em.InsertAutoTransaction(registro);
            var cotacao = new Cotacoes { Fornecedor01 = fornecedor1, Fornecedor02 = fornecedor2, Desconto01 = 10.01m };
            em.InsertAutoTransaction(cotacao);
            em.InsertAutoTransaction(new CotacoesItens { CtoHandle = cotacao, IteHandle = parafuso, IteDescricao = "PARAFUSO", Quantidade = 4m });
            em.InsertAutoTransaction(new CotacoesItens { CtoHandle = cotacao, IteHandle = porca, IteDescricao = "PORCA", Quantidade = 2m });
            em.Clear();

            // The sheet's grid holds the items as the BLL lists them; the prices are typed in the
            // suppliers' columns and each row is saved in turn.
            var bll = new CotacoesBLL();
            var itens = bll.ListItensCotacoes(em.Load<Cotacoes>(cotacao.Handle)).OrderBy(i => i.Handle).ToList();
            (itens[0].Preco01, itens[0].Preco02, itens[1].Preco01, itens[1].Preco02) = (12.50m, 13m, 25m, 24m);
            foreach (var item in itens)
                bll.SetCotacaoPreco(item, item.Preco01, item.Preco02, item.Preco03, item.Preco04, item.Preco05, item.Preco06,
                    item.Preco11, item.Preco12, item.Preco13, item.Preco14, item.Preco15, item.Preco16, item.Quantidade);

            var lido = new EntityManagerBLL();
            lido.Clear();
            var salvos = lido.Consultar<CotacoesItens>(i => i.CtoHandle.Handle == cotacao.Handle).OrderBy(i => i.Handle).ToList();
            // Halves of 10.01 round to 5.01 each: the cent over goes off the last of the highest totals.
            Assert.Equal(new[] { (50m, 52m, 5.01m, 44.99m, 11.2475m), (50m, 48m, 5m, 45m, 22.5m) },
                salvos.Select(i => (i.Preco01Total, i.Preco02Total, i.Preco01Vlrdescrat, i.Preco01Totalcomrateio, i.Preco01Vlrunitcomrateio)));
            var gravada = lido.Load<Cotacoes>(cotacao.Handle);
            Assert.Equal((100m, 89.99m), (gravada.Subtotal01, gravada.Total01));
        }
    }
}
