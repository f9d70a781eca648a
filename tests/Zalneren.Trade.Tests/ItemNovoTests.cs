using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A new item, as the items search's Incluir opens its screen, typed in the screen's editors and
    /// saved with Confirmar; an item's price rows, each saved with its own Incluir Ite Tab For.
    /// </summary>
    public class ItemNovoTests : IClassFixture<BancoPesquisaFixture>
    {
        public ItemNovoTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void ItemNovoDigitadoNaTelaESalvo()
        {
            var em = new EntityManagerBLL();
            // What the screen requires of a new item: an ICMS origin, a registered NCM, groups, a unit,
            // its accounting; its code typed, as PERMITIR_ALTERAR_CODIGO allows; prices open to the user.
            TradeBanco.CriarOrigensIcms();
            em.InsertAutoTransaction(new ClassificacaoFiscal { Descricao = "Feijao", ClassFiscal = "07133319" });
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var subgrupo = new Grupos2 { Nome = "GRAOS" };
            em.InsertAutoTransaction(subgrupo);
            var unidade = new Unidades { Sigla = "KG", Descricao = "Quilo" };
            em.InsertAutoTransaction(unidade);
            em.InsertAutoTransaction(new LgPlanoctas { NReduzido = 403, CDsConta = "Estoque", CTpConta = "A" });
            em.InsertAutoTransaction(new LgCentcust { NCdCCusto = 2, CDsCCusto = "Loja" });
            em.InsertAutoTransaction(new Historicos { NcdHistorico = 2, CdescHistorico = "Compra" });
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9742, 'ITENS', 'PERMITIR_ALTERAR_CODIGO', 'SIM')");
            Zalneren.Forms.GlobalUsuario.Usuario.AcessoCamposCustos = "Editar";
            em.Clear();
            try
            {
                using (var tela = new FormManItens { _tipoItem = "Produto", Operation = Zalneren.Forms.OperationForm.Insert })
                {
                    tela.Show();
                    System.Windows.Forms.Application.DoEvents();
                    // Each field typed and left, as Tab leaves it: the lookups take their record on Leave.
                    void Digitar(string campo, string texto)
                    {
                        var editor = Tela.Campo<BaseEdit>(tela, campo);
                        Assert.True(editor.Focus(), campo);
                        editor.Text = texto;
                    }
                    Digitar("edtCodigo", "2001");
                    Digitar("edtBarra", "2001");
                    Digitar("edtDescricao", "FEIJAO PRETO");
                    Digitar("lkpUnidades", "Quilo");
                    Digitar("lkpGrupos1", "MERCEARIA");
                    Digitar("lkpGrupos2", "GRAOS");
                    Digitar("lkpClasFiscal", "07133319");
                    // Tab passes through Composição Barra, whose Leave clears Peso Limite.
                    Assert.True(Tela.Campo<BaseEdit>(tela, "cbbComposicaoBarra").Focus());
                    Digitar("edtVendaValor", "9");
                    var abas = Tela.Campo<DevExpress.XtraTab.XtraTabControl>(tela, "xtraTabControl1");
                    abas.SelectedTabPage = Tela.Campo<DevExpress.XtraTab.XtraTabPage>(tela, "tabCtaEstoque");
                    Digitar("lkpCtaFin", "403");
                    Digitar("lkpCtaContabil", "403");
                    Digitar("lkpCentroCusto", "2");
                    Digitar("lkpHistorico", "2");
                    Tela.Campo<BaseEdit>(tela, "lkpCtaFin").Focus();
                    Assert.Empty(ManutencaoTests.Confirmar(tela));
                }
                em.Clear();
                var item = em.Consultar<Itens>(i => i.Codigo == "2001").Single();
                Assert.Equal(("FEIJAO PRETO", "2001", unidade.Handle, grupo.Handle, subgrupo.Handle, "07133319", 9m, 0, 0m),
                    (item.Descricao, item.Barra, item.UniHandle.Handle, item.Gr1Handle.Handle, item.Gr2Handle.Handle, item.ClasFiscal, item.VendaValor, item.OrigemProduto, item.PesoLimite));
                Assert.Equal("Compra", em.Consultar<EnquadramentoItens>(e => e.IteHandleI.Handle == item.Handle).Single().HisHandle.CdescHistorico);
            }
            finally
            {
                em.ExecuteNonQuery("delete from PARAMETROS where HANDLE = 9742");
            }
        }

        /// <summary>
        /// Two price rows, each made with Incluir Ite Tab For and its Preço do Item confirmed, listed in
        /// the Cadastro page's Preco grid; the Preço 1 typed on one is that table's price of the item;
        /// the row picked there is the one Alterar Ite Tab For opens.
        /// </summary>
        [Fact]
        public void PrecosDoItemIncluidosListadosNaGrade()
        {
            var em = new EntityManagerBLL();
            var grupo = new Grupos1 { Nome = "BEBIDAS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "2002", Descricao = "SUCO", Gr1Handle = grupo };
            em.InsertAutoTransaction(item);
            var tabelas = new[] { "VAREJO", "ATACADO" }.Select(d => new Tabelas { Descricao = d }).ToList();
            tabelas.ForEach(t => em.InsertAutoTransaction(t));
            var formula = new Formulas { Descricao = "PADRAO" };
            em.InsertAutoTransaction(formula);
            em.Clear();
            using (var tela = new FormManItens { _tipoItem = "Produto", KeyValue = item.Handle, Operation = Zalneren.Forms.OperationForm.Update })
            using (var timer = new Timer { Interval = 200 })
            {
                tela.Show();
                Application.DoEvents();
                Tabelas tabela = null;
                timer.Tick += (s, e) =>
                {
                    var preco = Application.OpenForms.OfType<FormManItePreco>().SingleOrDefault(f => f.Tag == null);
                    if (preco == null) return;
                    preco.Tag = "visto";
                    foreach (var (campo, valor) in new[] { ("lkpTabela", tabela.Handle), ("lkpFormula", formula.Handle) })
                        Tela.Campo<LookUpEdit>(preco, campo).EditValue = valor;
                    if (tabela == tabelas[1]) Tela.Campo<SpinEdit>(preco, "edtValor11").EditValue = 18.5m;
                    preco.ValidateChildren();
                    typeof(Zalneren.Forms.FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(preco, new object[] { preco, EventArgs.Empty });
                    // A refused save leaves the dialog open: it is left as Sair leaves it, so the test fails instead of waiting.
                    if (preco.DialogResult != DialogResult.OK) preco.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                foreach (var t in tabelas)
                {
                    tabela = t;
                    Assert.Empty(RotinasTests.Clicar(tela, "btnIncluirIteTabFor_Click"));
                }
                var grade = tela.gridviewPreco;
                Assert.Equal(new[] { "VAREJO", "ATACADO" }, Enumerable.Range(0, grade.RowCount).Select(i => ((Itetabfor)grade.GetRow(i)).TabHandle.Descricao));
                Assert.Equal("ATACADO", grade.GetRowCellDisplayText(1, "TabHandle.Descricao"));
                Assert.Equal(18.5m, ItensBLL.ConsultaPreco(tabelas[1].Handle, 1, 0, item.Handle, DateTime.Today).Single().Valor);
                grade.FocusedRowHandle = 1;
                Assert.Equal(tabelas[1].Handle, (Tela.Campo<BindingSource>(tela, "bsItetabfor").Current as Itetabfor).TabHandle.Handle);
            }
        }

        /// <summary>
        /// The Markup dialog left with Fechar keeps the item's cost and price; left with Salvar, its
        /// computed cost, price and margin go to the item.
        /// </summary>
        [Fact]
        public void MarkupFechadoMantemOsPrecosESalvoAplica()
        {
            var em = new EntityManagerBLL();
            var grupo = new Grupos1 { Nome = "LIMPEZA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "2003", Descricao = "SABAO", Gr1Handle = grupo, CustoValor = 5m, VendaValor = 9m };
            em.InsertAutoTransaction(item);
            em.Clear();
            using (var tela = new FormManItens { _tipoItem = "Produto", KeyValue = item.Handle, Operation = Zalneren.Forms.OperationForm.Update })
            using (var timer = new Timer { Interval = 200 })
            {
                tela.Show();
                Application.DoEvents();
                var botao = "btnFechar_Click";
                timer.Tick += (s, e) =>
                {
                    var markup = Application.OpenForms.OfType<Zalneren.Forms.Forms.Rotina.FormRotMarkupItem>().SingleOrDefault(f => f.Tag == null);
                    if (markup == null) return;
                    markup.Tag = "visto";
                    Tela.Campo<BaseEdit>(markup, "edtPrecoUnitario").EditValue = 10m;
                    Tela.Campo<BaseEdit>(markup, "edtMargem").EditValue = 30m;
                    Tela.Chamar(markup, "calculoPrecoCusto");
                    Tela.Chamar(markup, botao, markup, EventArgs.Empty);
                };
                timer.Start();
                var itens = (Itens)Tela.Campo<BindingSource>(tela, "bsItens").DataSource;
                RotinasTests.Clicar(tela, "btnMarkup_Click");
                Assert.Equal((5m, 9m), (itens.CustoValor, itens.VendaValor));
                botao = "btnSalvar_Click";
                RotinasTests.Clicar(tela, "btnMarkup_Click");
                Assert.Equal((10m, 13m, 30m), (itens.CustoValor, itens.VendaValor, itens.Margem));
            }
        }

        /// <summary>
        /// The Markup dialog as the items search opens it: a cost below the item's, confirmed, saves the
        /// margin with the cost and price.
        /// </summary>
        [Fact]
        public void MarkupComCustoMenorConfirmadoGravaAMargem()
        {
            var em = new EntityManagerBLL();
            var item = new Itens { Codigo = "2004", Descricao = "DETERGENTE", CustoValor = 12m, VendaValor = 18m, Margem = 50m };
            em.InsertAutoTransaction(item);
            em.Clear();
            using (var markup = new Zalneren.Forms.Forms.Rotina.FormRotMarkupItem { _itens = em.Load<Itens>(item.Handle), _tipoTela = "Pesquisa" })
            {
                RotinasTests.Abrir(markup);
                Tela.Campo<BaseEdit>(markup, "edtPrecoEmbalagem").EditValue = 120m;
                Tela.Campo<BaseEdit>(markup, "edtQtdEmbalagem").EditValue = 12m;
                Tela.Campo<BaseEdit>(markup, "edtPrecoUnitario").EditValue = 10m;
                Tela.Campo<BaseEdit>(markup, "edtMargem").EditValue = 30m;
                Tela.Chamar(markup, "calculoPrecoCusto");
                RotinasTests.Clicar(markup, "btnSalvar_Click");
            }
            em.Clear();
            var salvo = em.Load<Itens>(item.Handle);
            Assert.Equal((10m, 13m, 30m), (salvo.CustoValor, salvo.VendaValor, salvo.Margem));
        }
    }
}
