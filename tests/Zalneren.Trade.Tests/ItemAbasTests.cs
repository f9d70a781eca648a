using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The item screens' pages as the user reaches them: the Foods screen's by a click on their tab,
    /// the item screens' pages drawn whole on coming back to them.
    /// </summary>
    public class ItemAbasTests : IClassFixture<BancoPesquisaFixture>
    {
        public ItemAbasTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void AbasDoItemFoodsRecebemOClique()
        {
            using (var tela = new FormManItensFoods { _tipoItem = "Produto", Operation = Zalneren.Forms.OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                var abas = Tela.Campo<XtraTabControl>(tela, "xtraTabControl1");
                Assert.Same(abas, tela.GetChildAtPoint(new System.Drawing.Point(abas.Left + 10, abas.Top + 5)));
            }
        }

        [Fact]
        public void CadastroRoladoVoltaDeOutraAbaComOsCamposUmSobOutro()
        {
            VoltaDeOutraAbaComOsCamposUmSobOutro(new FormManItens { _tipoItem = "Produto", Operation = Zalneren.Forms.OperationForm.Insert }, "tabCadastro");
        }

        [Fact]
        public void EspecificacoesDoItemFoodsRoladaVoltaDeOutraAbaComOsCamposUmSobOutro()
        {
            VoltaDeOutraAbaComOsCamposUmSobOutro(new FormManItensFoods { _tipoItem = "Produto", Operation = Zalneren.Forms.OperationForm.Insert }, "tabEspecificacoes");
        }

        /// <summary>The page scrolled down, another tab and back.</summary>
        private static void VoltaDeOutraAbaComOsCamposUmSobOutro(Control tela, string pagina)
        {
            using (tela)
            {
                tela.Show();
                Application.DoEvents();
                var abas = Tela.Campo<XtraTabControl>(tela, "xtraTabControl1");
                var aba = Tela.Campo<XtraTabPage>(tela, pagina);
                abas.SelectedTabPage = aba;
                Application.DoEvents();
                var painel = aba.Controls.OfType<FlowLayoutPanel>().Single();
                painel.AutoScrollPosition = new System.Drawing.Point(0, 600);
                Application.DoEvents();
                abas.SelectedTabPage = Tela.Campo<XtraTabPage>(tela, "tabCtaEstoque");
                Application.DoEvents();
                abas.SelectedTabPage = aba;
                Application.DoEvents();
                var linhas = painel.Controls.OfType<DevExpress.XtraEditors.LabelControl>().Take(3).Select(l => l.Top).ToArray();
                Assert.True(linhas[0] < linhas[1] && linhas[1] < linhas[2], string.Join(" ", linhas));
            }
        }
    }
}
