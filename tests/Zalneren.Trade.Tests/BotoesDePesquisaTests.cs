using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Tela = Zalneren.Bi.Tests.Tela;
using Timer = System.Windows.Forms.Timer;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A lookup's search button, the one its designer gives the F5 shortcut, opens its search on a
    /// screen opened as its caller opens it.
    /// </summary>
    public class BotoesDePesquisaTests : IClassFixture<BancoPesquisaFixture>
    {
        public BotoesDePesquisaTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// Whether the editor's button, pressed as a click presses it, opens the search of type T; each
        /// window the press opened (the search, the items search's filter screen) is closed, the last first.
        /// </summary>
        private static bool AbreAPesquisa<T>(ButtonEdit editor, int botao) where T : FormPes
        {
            bool aberta = false;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).Reverse().ToList())
                    {
                        aberta |= janela is T;
                        janela.Close();
                    }
                };
                timer.Start();
                editor.PerformClick(editor.Properties.Buttons[botao]);
            }
            return aberta;
        }

        /// <summary>The order item's Produto "..." (an Ellipsis) opens the items search.</summary>
        [Fact]
        public void ProdutoDoItemDoPedido()
        {
            using (var tela = new FormManPedidoItem { pedido = new GPedidos { TpedHandle = new Tipopedido() }, itemPedido = new GItensPed(), _Preco = "1", Operation = OperationForm.Insert })
            {
                RotinasTests.Abrir(tela);
                Assert.True(AbreAPesquisa<FormPesItens>(Tela.Campo<ComboBoxEdit>(tela, "lkpItem"), 1));
            }
        }

        /// <summary>
        /// The Foods item change's Lote (default layout), on a lot item, opens the item's lot search
        /// from its dropdown button (a Combo), as the larger layout's does.
        /// </summary>
        [Fact]
        public void LoteDaAlteracaoDoItemFoods()
        {
            var em = new EntityManagerBLL();
            var grupo = new Grupos2 { Nome = "LANCHES LOTE" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "883", Descricao = "QUEIJO LOTE", Lote = true, Gr2Handle = grupo };
            em.InsertAutoTransaction(item);
            var linha = new TempPedidosItem { IteHandle = item, ItemQuant = 1m, ItemValor = 10m, ItemTotal = 10m };
            using (var tela = new FormFoodsPedidoItemAlteracao { _foodsConfig = new FoodsConfig(), _tempPedidosItem = linha, _tipoPedido = new Tipopedido() })
            {
                RotinasTests.Abrir(tela);
                Assert.True(AbreAPesquisa<FormPesLoteEstoque>(Tela.Campo<ComboBoxEdit>(tela, "lkpLoteEstoque"), 1));
            }
        }

        /// <summary>Gerar Documentos' Pessoa "+" opens the people search.</summary>
        [Fact]
        public void PessoaDeGerarDocumentos()
        {
            using (var tela = new FormManFinanceiroInc { Operation = OperationForm.Insert })
            {
                RotinasTests.Abrir(tela);
                Assert.True(AbreAPesquisa<FormPesPessoas>(Tela.Campo<ComboBoxEdit>(tela, "lkpPessoa"), 1));
            }
        }
    }
}
