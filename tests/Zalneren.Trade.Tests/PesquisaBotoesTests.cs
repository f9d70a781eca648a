using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The searches' own buttons in the button bar beside the base search's Fechar and Relatórios.
    /// </summary>
    public class PesquisaBotoesTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaBotoesTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void BotoesDasPesquisasNaoCobremFecharNemRelatorios()
        {
            var pesquisas = new FormPes[] { new FormPesCargas(), new FormPesMovimentacaoCaixaTerminal(1, 1, null), new FormPesRemessaIndustrializacao(),
                new FormPesRemessaIndustrializacaoMatPrima { remessaIndustrializacao = new RemessaIndustrializacao() } };
            foreach (var pesquisa in pesquisas)
                using (pesquisa)
                {
                    pesquisa.Show();
                    // Relatórios shows when the screen has reports.
                    pesquisa.btnReport.Visible = true;
                    Application.DoEvents();
                    var botoes = pesquisa.btnClose.Parent.Controls.Cast<Control>().Where(b => b.Visible).ToArray();
                    foreach (var botao in botoes)
                        Assert.False(botoes.Any(b => b != botao && b.Bounds.IntersectsWith(botao.Bounds)), pesquisa.Name + ": " + botao.Name);
                }
        }
    }
}
