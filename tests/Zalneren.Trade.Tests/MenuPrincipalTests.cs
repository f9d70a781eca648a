using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Trade.Setup;
using Menu = Zalneren.Entity.Menu;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The main window behind the licence check: the menus its Load builds once the check passes
    /// (CarregarMenuBar) from the menu rows of the database.
    /// </summary>
    public class MenuPrincipalTests : IClassFixture<MenuPrincipalTests.Linhas>
    {
        public MenuPrincipalTests() { Tela.Garantir(); }

        /// <summary>The login's database with the main menu's rows: two menus, the first row a shortcut, the last a screen with an F10 key, both screens the user may open.</summary>
        public class Linhas : BancoLoginFixture
        {
            public Linhas()
            {
                TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
                var em = new EntityManagerNHibernate();
                em.BeginTransaction();
                var menu = new Menu { Handle = 3, Descricao = "Trade" };
                em.Save(menu);
                var tela = new Zalneren.Entity.Tela { Classefull = typeof(FormPesUsuario).FullName, Descricao = "Usuários" };
                em.Save(tela);
                em.Save(new Direito { Htela = tela, Husuario = em.Localizar<Usuario>(u => u.Login == Login) });
                em.Save(new Menuitem { Classificacao = "01", Descricao = "Cadastros", Hmenu = menu, Ativo = true, Visibilidade = 1 });
                // A shortcut whose row names no image of its own.
                em.Save(new Menuitem { Classificacao = "0101", Descricao = "Usuários", Hmenu = menu, Htela = tela, Ativo = true, Atalho = true, Visibilidade = 1 });
                em.Save(new Menuitem { Classificacao = "02", Descricao = "Vendas", Hmenu = menu, Ativo = true, Visibilidade = 1 });
                em.Save(new Menuitem { Classificacao = "0201", Descricao = "Pedidos", Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 });
                var simular = new Zalneren.Entity.Tela { Classefull = typeof(FormRotSimularCalculoImpostos).FullName, Descricao = "Simular Cálculo de Impostos" };
                em.Save(simular);
                em.Save(new Direito { Htela = simular, Husuario = em.Localizar<Usuario>(u => u.Login == Login) });
                em.Save(new Menuitem { Classificacao = "0202", Descricao = "Simular Cálculo de Impostos", Hmenu = menu, Htela = simular, Ativo = true, Visibilidade = 1 });
                var custos = new Zalneren.Entity.Tela { Classefull = typeof(FormPesCustosDaNota).FullName, Descricao = "Custos da Nota" };
                em.Save(custos);
                em.Save(new Direito { Htela = custos, Husuario = em.Localizar<Usuario>(u => u.Login == Login) });
                em.Save(new Menuitem { Classificacao = "0203", Descricao = "Custos da Nota", Hmenu = menu, Htela = custos, Ativo = true, Visibilidade = 1 });
                em.CommitTransaction();
            }
        }

        /// <summary>What the warnings that Principal closed said.</summary>
        private static readonly List<string> avisos = new List<string>();

        /// <summary>The main window with the menus of the rows, as its Load builds them once the licence check passes.</summary>
        private static void Principal(Action<FormMain, Bar> teste)
        {
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == BancoLoginFixture.Login);
            using (var principal = new FormMain())
            using (var timer = new Timer { Interval = 200 })
            {
                // The user has no seller: the warning is closed as the user would.
                timer.Tick += (s, e) =>
                {
                    foreach (var aviso in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && !(f is FormMain) && f.MdiParent == null).ToList())
                    {
                        avisos.Add(string.Join(" ", aviso.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(aviso)).OfType<string>()));
                        aviso.Close();
                    }
                };
                timer.Start();
                var barra = Tela.Campo<Bar>(principal, "barMainMenu");
                var clique = (ItemClickEventHandler)Delegate.CreateDelegate(typeof(ItemClickEventHandler), principal, "itemClick");
                Tela.Chamar(principal, "CarregarMenuBar", barra, clique);
                teste(principal, barra);
            }
        }

        [Fact]
        public void MenusDasLinhasVemAntesDosDesenhadosEAbremSuasTelas()
        {
            Principal((principal, barra) =>
            {
                Assert.Equal(new[] { "Cadastros", "Vendas", "Relatórios", "Aparência", "Sair" },
                    barra.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption).ToArray());
                var atalho = Tela.Campo<NavBarGroup>(principal, "navBarGroup").ItemLinks.Cast<NavBarItemLink>().Single(l => l.Caption == "Usuários");
                Assert.NotNull(atalho.Item.SmallImage);

                var cadastros = (BarSubItem)barra.ItemLinks[0].Item;
                cadastros.ItemLinks[0].Item.PerformClick();
                Assert.IsType<FormPesUsuario>(principal.MdiChildren.Single());
            });
        }

        [Fact]
        public void AtalhoDaLinhaAbreSuaTelaNaJanelaPrincipal()
        {
            Principal((principal, barra) =>
            {
                Assert.Contains("ALT + F2", Tela.Campo<NavBarGroup>(principal, "navBarGroup").ItemLinks.Cast<NavBarItemLink>().Single(l => l.Caption == "Usuários").Item.Hint);
                // Alt+F2 as the window system hands it from the focused control to the main window (its key preview).
                var tecla = Message.Create(principal.Handle, 0x104, (IntPtr)(Keys.F2 | Keys.Alt), IntPtr.Zero);
                var argumentos = new object[] { tecla };
                Assert.True((bool)Tela.Chamar(principal, "ProcessKeyPreview", argumentos));
                Assert.IsType<FormPesUsuario>(principal.MdiChildren.Single());
            });
        }

        /// <summary>
        /// The main window as the program opens it behind the licence check: the menus of the rows and the logo screen
        /// (CarregarLogo), shown, its Shown giving the logo screen the keys.
        /// </summary>
        private static void Aberta(Action<FormMain, Bar> teste)
        {
            Principal((principal, barra) =>
            {
                principal.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), principal, "frmMain_Load");
                Tela.Chamar(principal, "CarregarLogo");
                principal.Show();
                Application.DoEvents();
                teste(principal, barra);
            });
        }

        /// <summary>
        /// A key as the window system posts it to the control that has the keys in the main window: the program's message
        /// loop hands it on, its message filters first.
        /// </summary>
        private static void Tecla(FormMain principal, Keys tecla)
        {
            var tela = principal.ActiveMdiChild;
            Control foco = tela?.ActiveControl ?? tela ?? (Control)principal;
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { foco.Handle, Enum.ToObject(msg, 0x100), (IntPtr)tecla, IntPtr.Zero });
            Application.DoEvents();
        }

        /// <summary>The main menu's Cadastros, open or not.</summary>
        private static bool CadastrosAberto(FormMain principal)
        {
            var menus = principal.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.OfType<ToolStripDropDownItem>());
            return menus.Single(m => m.Text == "Cadastros").DropDown.Visible;
        }

        /// <summary>
        /// The users' search opened from the shown main window's menu, as a click on its entry opens it, shows with its filter
        /// (Nome, Login); after a click on Nome, Tab on the X keyboard goes to Login and Filtrar, Shift+Tab back to Login and Nome:
        /// each field takes what is typed there.
        /// </summary>
        [Fact]
        public void PesquisaAbertaPeloMenuPercorridaComTabEShiftTab()
        {
            Aberta((principal, barra) =>
            {
                ((BarSubItem)barra.ItemLinks[0].Item).ItemLinks[0].Item.PerformClick();
                Application.DoEvents();
                var pesquisa = principal.MdiChildren.OfType<FormPesUsuario>().Single();
                Control Campo(string nome) => (Control)typeof(Zalneren.Forms.Pesquisa.FormPes).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pesquisa);
                var campos = Campo("userControlFilter").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraEditors.TextEdit>()).ToList();
                var operador = new Operador();
                operador.Faz(() => operador.Clique(campos[0]), () => operador.Digita("ana"), () => operador.Tecla(Operador.Tab), () => operador.Tecla(Operador.Tab),
                    () => operador.Tecla(Operador.Tab, true), () => operador.Digita("caixa"), () => operador.Tecla(Operador.Tab, true));
                Assert.Equal(new[] { "ana", "caixa" }, campos.Select(c => c.Text.ToLower()).ToArray());
                Assert.True(campos[0].ContainsFocus);
            });
        }

        /// <summary>
        /// Custos da Nota opened from the shown main window's menu opens clean: Nota's Leave, run as it opens, loads behind a wait
        /// window whose close ran it again, inside itself (the program's error window, the wait window gone); a note's key typed in
        /// Nota on the X keyboard and Tab lists the note's items.
        /// </summary>
        [Fact]
        public void CustosDaNotaAbertaPeloMenuListaOsItensDaNotaDigitada()
        {
            NFeEnvioTests.Executar("insert into PESSOAS (HANDLE, CODIGO, NOME) values (9701, 9701, 'CLIENTE');" +
                "insert into NOTAS (HANDLE, FIL_HANDLE, PES_HANDLE, NUMERO, ENT_SAI, DATA) values (9701, (select min(HANDLE) from SIG_FILIAIS), 9701, '701', 'E', @p0);" +
                "insert into ITENS_NOTA (HANDLE, NTA_HANDLE, SEQ, QUANTIDADE) values (9701, 9701, 1, 2), (9702, 9701, 2, 1)", DateTime.Today);
            var erros = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler erro = (s, e) => erros.Add(e.Exception);
            Application.ThreadException += erro;
            try
            {
                Aberta((principal, barra) =>
                {
                    ((BarSubItem)barra.ItemLinks[1].Item).ItemLinks[2].Item.PerformClick();
                    Application.DoEvents();
                    var tela = principal.MdiChildren.OfType<FormPesCustosDaNota>().Single();
                    var operador = new Operador();
                    operador.Faz(() => operador.Clique(Tela.Campo<Control>(tela, "lkpNota")), () => operador.Digita("9701"), () => operador.Tecla(Operador.Tab));
                    Assert.Equal(2, tela.gridViewPes.RowCount);
                });
            }
            finally { Application.ThreadException -= erro; }
            Assert.Empty(erros);
        }

        /// <summary>The user on the X display: a click at a control's left, keys (X key symbols, Shift held or not), a text typed.</summary>
        private sealed class Operador
        {
            public const uint Tab = 0xff09;
            private readonly IntPtr x = XOpenDisplay(IntPtr.Zero);

            public void Clique(Control campo)
            {
                EventosX.Clique(x, campo.PointToScreen(new System.Drawing.Point(5, campo.Height / 2)));
            }

            public void Tecla(uint simbolo, bool shift = false)
            {
                uint codigo = XKeysymToKeycode(x, (IntPtr)simbolo), mod = XKeysymToKeycode(x, (IntPtr)0xffe1); // Shift_L
                if (shift) XTestFakeKeyEvent(x, mod, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                if (shift) XTestFakeKeyEvent(x, mod, false, IntPtr.Zero);
            }

            public void Digita(string texto) { foreach (char c in texto) Tecla(c); }

            /// <summary>The steps, 300 ms apart, the program's loop running between them.</summary>
            public void Faz(params Action[] passos)
            {
                var fila = new Queue<Action>(passos);
                var laco = new ApplicationContext();
                using (var timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (s, e) => { if (fila.Count == 0) laco.ExitThread(); else { fila.Dequeue()(); XFlush(x); } };
                    timer.Start();
                    Application.Run(laco);
                }
                XCloseDisplay(x);
            }
        }

        [Fact]
        public void F10NaJanelaPrincipalComALogoSelecionaOMenu()
        {
            Aberta((principal, barra) =>
            {
                Assert.IsType<Zalneren.Forms.Util.FormLogo>(principal.ActiveMdiChild);
                Tecla(principal, Keys.F10);
                Tecla(principal, Keys.Down);
                Assert.True(CadastrosAberto(principal));
            });
        }

        [Fact]
        public void F10NaTelaAbertaPelaJanelaPrincipalChegaATela()
        {
            Aberta((principal, barra) =>
            {
                // The screen's Shown reads the branch of the settings (none here).
                Zalneren.Forms.Util.GlobalConfig.Config = new Config();
                var vendas = (BarSubItem)barra.ItemLinks[1].Item;
                vendas.ItemLinks[1].Item.PerformClick();
                Application.DoEvents();
                Assert.IsType<FormRotSimularCalculoImpostos>(principal.ActiveMdiChild);
                avisos.Clear();
                Tecla(principal, Keys.F10);
                // Its F10 simulates: with no branch given it asks for one, and the menu stays as it was.
                Assert.Contains(avisos, a => a.Contains("Filial"));
                Tecla(principal, Keys.Down);
                Assert.False(CadastrosAberto(principal));
            });
        }
    }
}
