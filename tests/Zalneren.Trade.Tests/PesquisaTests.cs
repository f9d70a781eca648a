using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.BLL;
using Cargas = Zalneren.Entity.Cargas;
using Usuario = Zalneren.Entity.Usuario;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Zalneren.Trade.Setup;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The test database with the shipped search definitions (Pesquisas.xml, loaded as the setup
    /// step loads them), two users and two loads for the searches to find.
    /// </summary>
    public class BancoPesquisaFixture
    {
        public BancoPesquisaFixture()
        {
            BancoLoginFixture.GravarConexaoDoTeste();
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa Teste");
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            TradeBanco.CriarUsuario("maria", "s3nha!", false);
            TradeBanco.CriarUsuario("joana", "s3nha!", false);
            var em = new Zalneren.DAL.EntityManagerNHibernate();
            em.BeginTransaction();
            em.Save(new Cargas { Numero = 1, Data = new DateTime(2026, 1, 10) });
            em.Save(new Cargas { Numero = 2, Data = new DateTime(2026, 3, 10) });
            em.CommitTransaction();
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == "maria");
        }
    }

    /// <summary>
    /// Searches on their shipped definitions: the rows their SQL returns, the filter panel built
    /// from their filter rows (text contains, date range) and the fixed Filter that callers set.
    /// </summary>
    public class PesquisaTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaTests() { Tela.Garantir(); }

        /// <summary>The rows a search shows once its filter panel is filled and applied.</summary>
        private static string[] Pesquisar(FormPes pesquisa, string coluna, Action<BaseEdit[]> preencher)
        {
            using (pesquisa)
            {
                pesquisa.Show();
                Application.DoEvents();
                var painel = (Control)typeof(FormPes).GetField("userControlFilter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pesquisa);
                preencher(painel.Controls[0].Controls.OfType<BaseEdit>().ToArray());
                typeof(FormPes).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                return Enumerable.Range(0, pesquisa.gridViewPes.RowCount)
                    .Select(i => Convert.ToString(pesquisa.gridViewPes.GetRowCellValue(i, coluna))).OrderBy(l => l).ToArray();
            }
        }

        // Filter fields of the user search in order: Nome, Login.
        private static string[] Pesquisar(string nome, string filtroFixo) =>
            Pesquisar(new FormPesUsuario { Filter = filtroFixo }, "login", campos => campos[0].Text = nome);

        [Fact]
        public void PesquisaDeUsuariosListaFiltraENaoAchaNada()
        {
            Assert.Equal(new[] { "joana", "maria" }, Pesquisar("", null));
            Assert.Equal(new[] { "maria" }, Pesquisar("MAR", null));
            Assert.Empty(Pesquisar("ninguem", null));
        }

        /// <summary>
        /// The users search finding nothing, shown with the keys in its empty grid: Tab on the X keyboard goes on to the
        /// button bar, Shift+Tab comes back to the grid.
        /// </summary>
        [Fact]
        public void TabDaGradeVaziaSegueParaOsBotoes()
        {
            using (var pesquisa = new FormPesUsuario { Filter = "p.login = 'ninguem'" })
            {
                pesquisa.Show();
                Application.DoEvents();
                var grade = pesquisa.gridViewPes.GridControl;
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                var naGrade = new System.Collections.Generic.List<bool>();
                var passos = new System.Collections.Generic.Queue<Action>(new Action[]
                {
                    // The search's window takes the keyboard, as a click on it gives it (Xvfb has no window manager).
                    () => { grade.Focus(); XSetInputFocus(x, pesquisa.Handle, 2, IntPtr.Zero); },
                    () => Tecla(x, 0xff09), // Tab
                    () => { naGrade.Add(grade.ContainsFocus); Tecla(x, 0xff09, 0xffe1); }, // Shift_L
                    () => naGrade.Add(grade.ContainsFocus),
                });
                var laco = new ApplicationContext();
                using (var timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (s, e) => { if (passos.Count == 0) laco.ExitThread(); else { passos.Dequeue()(); XFlush(x); } };
                    timer.Start();
                    Application.Run(laco);
                }
                XCloseDisplay(x);
                Assert.Equal(new[] { false, true }, naGrade);
            }
        }

        [Fact]
        public void FiltroDoPainelSeSomaAoFiltroFixo()
        {
            Assert.Equal(new[] { "joana" }, Pesquisar("", "p.login = 'joana'"));
            Assert.Equal(new[] { "joana" }, Pesquisar("a", "p.login = 'joana'"));
            Assert.Empty(Pesquisar("mar", "p.login = 'joana'"));
            // A quote in the typed value stays part of the value.
            Assert.Empty(Pesquisar("ma'ria", null));
        }

        [Fact]
        public void IntervaloDeDatasFiltraSoComAsDuasDatas()
        {
            // Filter fields of the loads search: Número (text), Data (date range).
            Func<object, object, string[]> cargas = (inicio, fim) => Pesquisar(new FormPesCargas(), "numero", campos =>
            {
                campos[1].EditValue = inicio;
                campos[2].EditValue = fim;
            });
            Assert.Equal(new[] { "1" }, cargas(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)));
            Assert.Equal(new[] { "1", "2" }, cargas(new DateTime(2026, 1, 1), null));
            Assert.Equal(new[] { "2" }, Pesquisar(new FormPesCargas(), "numero", campos => campos[0].Text = "2"));
        }

        /// <summary>The customers' current account opened without a customer, as a menu opens it: every entry is listed.</summary>
        [Fact]
        public void ContaCorrenteSemClienteListaOsLancamentosDeTodos()
        {
            var em = new EntityManagerBLL();
            foreach (var nome in new[] { "ANA", "BIA" })
            {
                var pessoa = new Zalneren.Entity.Pessoas { Nome = nome, Tipo = "F", Ativo = true, Indcli = true };
                em.InsertAutoTransaction(pessoa);
                em.InsertAutoTransaction(new Zalneren.Entity.CcPessoa { PesHandle = pessoa, EntSai = "E", Data = DateTime.Today, Valor = 10m, Origem = "Direto", Observacao = "CREDITO " + nome });
            }
            em.Clear();
            Assert.Equal(new[] { "CREDITO ANA", "CREDITO BIA" }, Pesquisar(new FormPesCCPessoa(), "observacao", campos => { }));
        }

        /// <summary>
        /// The notes search (FormPesNotas) filtered in its own dialog by a lowered part of the
        /// customer's name, as FormPes lowers the filter: the note stored in upper case is found,
        /// as the product database's collation, which ignores case, finds it.
        /// </summary>
        [Fact]
        public void PesquisaDeNotasFiltraPeloNomeEmMinusculas()
        {
            NFeEnvioTests.Executar("insert into NOTAS (HANDLE, NUMERO, DATA, PESSOA_NOME) values (9501, '501', @p0, 'MARCIA SOUZA LIMA'), (9502, '502', @p0, 'PAULO TAVARES')", DateTime.Today);
            var usuario = GlobalUsuario.Usuario;
            // The user sees every seller's notes and those of none, as the search's seller clause reads her.
            GlobalUsuario.Usuario = new Usuario { Handle = usuario.Handle, Login = usuario.Login, Nome = usuario.Nome, VisualizarTodosVendedores = true, VisualizarMovimentosSemVendedor = true };
            try
            {
                using (var pesquisa = new FormPesNotas())
                using (var timer = new Timer { Interval = 200 })
                {
                    // The dialog the search opens first takes the dates it requires and the name.
                    bool aplicado = false;
                    timer.Tick += (s, e) =>
                    {
                        var filtro = Application.OpenForms.OfType<Zalneren.Forms.Forms.Util.FormFiltroPesquisaNotas>().SingleOrDefault(f => f.Visible);
                        if (filtro == null || aplicado)
                            return;
                        aplicado = true;
                        Tela.Campo<BaseEdit>(filtro, "edtDataInicial").EditValue = DateTime.Today.AddDays(-1);
                        Tela.Campo<BaseEdit>(filtro, "edtDataFinal").EditValue = DateTime.Today.AddDays(1);
                        Tela.Campo<BaseEdit>(filtro, "edtPessoaNome").Text = "%marcia%";
                        filtro.BeginInvoke(new Action(() => typeof(Zalneren.Forms.Forms.Util.FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                    };
                    timer.Start();
                    pesquisa.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "MARCIA SOUZA LIMA" }, Enumerable.Range(0, pesquisa.gridViewPes.RowCount)
                        .Select(i => Convert.ToString(pesquisa.gridViewPes.GetRowCellValue(i, "pessoa_nome"))).ToArray());
                }
            }
            finally { GlobalUsuario.Usuario = usuario; }
        }

        /// <summary>The loyalty search's Condição column shows the program's payment condition, not its description.</summary>
        [Fact]
        public void PesquisaDeFidelidadeMostraACondicao()
        {
            var em = new EntityManagerBLL();
            var condicao = new Zalneren.Entity.Condicoes { Descricao = "A VISTA" };
            em.InsertAutoTransaction(condicao);
            var fidelidade = new Zalneren.Entity.Fidelidade { Descricao = "CLUBE", HandleCondicao = condicao, Plataforma = "Nenhuma" };
            em.InsertAutoTransaction(fidelidade);
            em.Clear();
            using (var pesquisa = new FormPesFidelidade())
            {
                RotinasTests.Abrir(pesquisa);
                PesquisasAcrescentadasTests.Filtrar(pesquisa);
                var coluna = pesquisa.gridViewPes.Columns.Single(c => c.Caption == "Condição");
                Assert.Equal(condicao.Handle.ToString(), Convert.ToString(pesquisa.gridViewPes.GetRowCellValue(pesquisa.gridViewPes.LocateByValue("handle", fidelidade.Handle), coluna)));
            }
        }

        [Fact]
        public void TodaDefinicaoEnviadaRodaNoBanco()
        {
            // Each shipped definition, lowered and without a filter as FormPes runs it: a mapping
            // that changes under a definition shows here.
            var erros = new System.Collections.Generic.List<string>();
            var manager = new EntityManagerBLL();
            foreach (var pesquisa in manager.Consultar<Zalneren.Entity.Pesquisa>(p => p.Handle > 0))
            {
                try { new FilterBLL(manager).NativeQuery(pesquisa.Instrucaosql.ToLower(), ""); }
                catch (Exception ex) { erros.Add(pesquisa.Chave + ": " + ex.Message); }
            }
            Assert.Empty(erros);
        }

        /// <summary>
        /// The note types search's Duplicar, confirmed: the focused note type is copied under a new
        /// key (the product database's p_DuplicarTipoNota) and the copy opens in its maintenance screen.
        /// </summary>
        [Fact]
        public void DuplicarTipoDeNotaAbreACopia()
        {
            // The parameter the program's start reads after the login, which the maintenance screens use.
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
            var em = new EntityManagerBLL();
            var tipoNota = new Zalneren.Entity.Tiponota { Descricao = "Venda a duplicar", ModeloDocto = 55, Mostra = 1 };
            em.InsertAutoTransaction(tipoNota);
            var abertas = new System.Collections.Generic.List<object>();
            using (var pesquisa = new FormPesTipoNota())
            using (var timer = new Timer { Interval = 200 })
            {
                pesquisa.Show();
                Application.DoEvents();
                var grade = pesquisa.gridViewPes;
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).Single(i => Convert.ToInt32(grade.GetRowCellValue(i, "handle")) == tipoNota.Handle);
                // Each question is answered yes; the maintenance screen that opens is noted and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != pesquisa).ToList())
                    {
                        if (caixa is FormMan tela && !abertas.Contains(tela.KeyValue)) { abertas.Add(tela.KeyValue); tela.BeginInvoke(new Action(tela.Close)); }
                        else if (caixa.GetType().Name == "MessageBoxForm")
                        {
                            var sim = caixa.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            if (sim != null) sim.PerformClick(); else caixa.Close();
                        }
                    }
                };
                timer.Start();
                typeof(FormPesTipoNota).GetMethod("btnDuplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
            }
            em.Clear();
            var copia = em.Consultar<Zalneren.Entity.Tiponota>(t => t.Descricao == "Venda a duplicar" && t.Handle != tipoNota.Handle).ToList().Single();
            Assert.Equal(((short)55, (byte)1), (copia.ModeloDocto, copia.Mostra));
            Assert.Equal(new object[] { copia.Handle }, abertas);
        }

        /// <summary>
        /// The bundle items search opened with no item: the item box's search button, the item
        /// picked and the box left, selects that item.
        /// </summary>
        [Fact]
        public void ItemDoComboEscolhidoNaPesquisaDoBotao()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var grupo = new Zalneren.Entity.Grupos1 { Nome = "COMBOS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var item = new Zalneren.Entity.Itens { Codigo = "9101", Descricao = "COMBO DA PESQUISA", Gr1Handle = grupo };
            em.InsertAutoTransaction(item);
            using (var combo = new FormPesItensCombo())
            using (var timer = new Timer { Interval = 200 })
            {
                RotinasTests.Abrir(combo);
                var caixa = Tela.Campo<ComboBoxEdit>(combo, "lkpItem");
                // The search's filter is applied as it is, then the item is picked in the search.
                timer.Tick += (s, e) =>
                {
                    var abertas = Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.Modal && f.Tag == null).ToList();
                    foreach (var tela in abertas)
                    {
                        if (tela is Zalneren.Forms.Forms.Util.FormUtilFiltro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(Zalneren.Forms.Forms.Util.FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (!(tela is FormPes pesquisa) || abertas.Any(f => f is Zalneren.Forms.Forms.Util.FormUtilFiltro))
                            continue;
                        else
                            pesquisa.BeginInvoke(new Action(() =>
                            {
                                pesquisa.UserClosing = (pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle", item.Handle)) >= 0;
                                pesquisa.Close();
                            }));
                        tela.Tag = "visto";
                    }
                };
                timer.Start();
                caixa.PerformClick(caixa.Properties.Buttons[1]);
                Tela.Chamar(combo, "lkpItem_Leave", caixa, EventArgs.Empty);
                Assert.Equal(item.Handle, Tela.Campo<Zalneren.Entity.Itens>(combo, "_item")?.Handle);
            }
        }

        /// <summary>
        /// The main window's navigation bar shortcut "Pesquisa" opens Localizar with the menu's entries that
        /// open a screen, sorted by their parent menu and name, its list open for typing; the one picked opens with Abrir.
        /// </summary>
        [Fact]
        public void PesquisaDaBarraDeNavegacaoListaOsItensDeMenuEAbreOEscolhido()
        {
            var em = new Zalneren.DAL.EntityManagerNHibernate();
            em.BeginTransaction();
            var menu = new Zalneren.Entity.Menu { Handle = 3, Descricao = "Trade" };
            em.Save(menu);
            var tela = new Zalneren.Entity.Tela { Classefull = typeof(FormPesUsuario).FullName, Descricao = "Usuários" };
            em.Save(tela);
            // A registered screen opens for a user with the right to it (the other tests' searches too).
            em.Save(new Zalneren.Entity.Direito { Htela = tela, Husuario = GlobalUsuario.Usuario });
            em.Save(new Zalneren.Entity.Menuitem { Classificacao = "02", Descricao = "Vendas", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            em.Save(new Zalneren.Entity.Menuitem { Classificacao = "0201", Descricao = "Pedidos", Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 });
            em.Save(new Zalneren.Entity.Menuitem { Classificacao = "01", Descricao = "Cadastros", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            em.Save(new Zalneren.Entity.Menuitem { Classificacao = "0102", Descricao = "Usuários", Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 });
            em.Save(new Zalneren.Entity.Menuitem { Classificacao = "0101", Descricao = "Pessoas", Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 });
            em.CommitTransaction();

            string[] lista = null;
            string escolhido = null;
            using (var principal = new FormMain())
            using (var timer = new Timer { Interval = 200 })
            {
                // In Localizar the listed entries are read and "Usuários" is picked and opened; any
                // other window over the main one (the exception window, a warning) is closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && !(f is FormMain) && f.MdiParent == null && !(f is DevExpress.XtraEditors.Popup.PopupBaseForm)).ToList())
                    {
                        if (!(janela is Zalneren.Forms.Forms.Util.FormUtilLocalizar) || lista != null) { janela.Close(); continue; }
                        lista = Tela.Campo<BindingSource>(janela, "bsMenuItem").Cast<object>().Select(i => string.Join(" / ",
                            new[] { "MenuPai", "Descricao" }.Select(c => System.ComponentModel.TypeDescriptor.GetProperties(i)[c].GetValue(i)))).ToArray();
                        // The list its Shown opens takes the text typed, left with one row, which Enter picks, as the
                        // window system hands the key to the focused text box.
                        var caixa = Tela.Campo<Control>(janela, "lkpLocalizar").Controls.OfType<TextBox>().Single();
                        caixa.Text = "Usu";
                        var enter = Message.Create(caixa.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
                        caixa.PreProcessMessage(ref enter);
                        escolhido = caixa.Text;
                        Tela.Campo<SimpleButton>(janela, "btnAbrir").PerformClick();
                    }
                };
                timer.Start();
                var atalho = Tela.Campo<Control>(principal, "navBarControl2").Controls[0].Controls.Cast<Control>()
                    .SelectMany(c => c.Controls.OfType<LinkLabel>()).Single(l => l.Text == "Pesquisa");
                Tela.Chamar(atalho, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(atalho.Links[0]));

                Assert.Equal(new[] { "Cadastros / Pessoas", "Cadastros / Usuários", "Vendas / Pedidos" }, lista);
                Assert.Equal("Usuários", escolhido);
                Assert.IsType<FormPesUsuario>(principal.MdiChildren.Single());
            }
        }
    }

    /// <summary>
    /// The tabbed searches' bar as FormPesAbas's designer lays it out from its resources: the finance
    /// search's Incluir, found by its caption on the shown screen and clicked, opens the include screen.
    /// </summary>
    public class PesquisaComAbasTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaComAbasTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>The screen's button with this caption, wherever its panels hold it.</summary>
        private static SimpleButton Botao(Control tela, string legenda)
        {
            System.Collections.Generic.IEnumerable<Control> Controles(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Controles(f)));
            return Controles(tela).OfType<SimpleButton>().Single(b => b.Text == legenda);
        }

        [Fact]
        public void IncluirDaPesquisaFinanceiraAbreAInclusao()
        {
            var abertas = new System.Collections.Generic.List<string>();
            using (var pesquisa = new FormPesFinanceiro())
            using (var timer = new Timer { Interval = 200 })
            {
                // The search's filter dialog is accepted as it is; the screen Incluir opens is noted
                // and closed, and its question whether to close is answered yes.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "vista";
                        if (tela is Zalneren.Forms.Forms.Util.FormFiltroPesquisaFinanceiro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(Zalneren.Forms.Forms.Util.FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela is FormMan inclusao)
                        {
                            abertas.Add(inclusao.GetType().Name + " " + inclusao.Operation);
                            inclusao.BeginInvoke(new Action(inclusao.Close));
                        }
                        else
                        {
                            var sim = tela.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            if (sim != null) sim.PerformClick(); else tela.Close();
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                var incluir = Botao(pesquisa, "Incluir");
                Assert.True(incluir.Visible && pesquisa.ClientRectangle.Contains(pesquisa.RectangleToClient(incluir.RectangleToScreen(incluir.ClientRectangle))));
                incluir.PerformClick();
            }
            Assert.Equal(new[] { "FormManFinanceiroInc Insert" }, abertas);
        }

        /// <summary>
        /// The finance search's Excluir, answered yes: a receivable with no settlement goes with its movement; one
        /// partly settled (a movement after its own) stays, refused with the delete check's message.
        /// </summary>
        [Fact]
        public void ExcluirDaPesquisaFinanceiraApagaSoODocumentoSemBaixa()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Zalneren.Entity.Pessoas { Nome = "Lia Prado", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            var documentos = new[] { 40m, 30m }.Select(saldo => new Zalneren.Entity.Recpag { Conta = "Receber", PesHandle = pessoa, Documento = "E" + saldo, Docparc = "1", QuantParc = 1,
                Valor = 40m, Saldo = saldo, Situacao = saldo < 40m ? "BxP" : "Norm", Origem = "Financeiro", Data = DateTime.Today, DtVenc = DateTime.Today }).ToList();
            foreach (var documento in documentos)
            {
                em.InsertAutoTransaction(documento);
                em.InsertAutoTransaction(new Zalneren.Entity.Movimentos { RPHandle = documento, Sequencia = 1, Valor = 40m, Tipo = "Documento", Origem = "Financeiro", Data = DateTime.Today });
            }
            em.InsertAutoTransaction(new Zalneren.Entity.Movimentos { RPHandle = documentos[1], Sequencia = 2, Valor = 10m, Tipo = "Documento", Origem = "Financeiro", Data = DateTime.Today });
            em.Clear();

            var mensagens = new System.Collections.Generic.List<string>();
            using (var pesquisa = new FormPesFinanceiro())
            using (var timer = new Timer { Interval = 200 })
            {
                // The filter dialog is accepted as it is; each message box is read and answered yes (or OK).
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "vista";
                        if (tela is Zalneren.Forms.Forms.Util.FormFiltroPesquisaFinanceiro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(Zalneren.Forms.Forms.Util.FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else
                        {
                            mensagens.Add(string.Join("", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela) as string)));
                            tela.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text == "OK").PerformClick();
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                foreach (var documento in documentos)
                {
                    pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle", documento.Handle);
                    Botao(pesquisa, "Excluir").PerformClick();
                }
            }
            Assert.Equal(new[] { "Deseja excluir registro.", "Processo executado com sucesso.", "Deseja excluir registro.", "O documento " + documentos[1].Handle + " já possui baixa." }, mensagens);
            Assert.Equal(new[] { (false, 0), (true, 2) }, documentos.Select(d => (em.Consultar<Zalneren.Entity.Recpag>(r => r.Handle == d.Handle).Any(),
                em.Consultar<Zalneren.Entity.Movimentos>(m => m.RPHandle.Handle == d.Handle).Count())));
        }
    }
}
