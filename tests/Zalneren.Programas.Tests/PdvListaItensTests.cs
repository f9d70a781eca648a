using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Programas.Tests
{
    /// <summary>The PDV's F2 list of items, driven by keys as a cashier does.</summary>
    public class PdvListaItensTests : IClassFixture<BancoFixture>
    {
        public PdvListaItensTests() { Tela.Garantir(); }

        /// <summary>
        /// F2, a name typed in the list's search box, Down twice, Enter: the third match's code is in the code field.
        /// </summary>
        [Fact]
        public void Pdv_F2_Down_na_busca_da_lista_escolhe_a_linha()
        {
            typeof(ProgramasTests).GetMethod("ConfigurarPdv", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var em = new EntityManagerBLL();
            if (!em.Consultar<Itens>(i => i.Codigo == "411").Any())
            {
                var unidade = em.Consultar<Unidades>(u => u.Sigla == "UN").First();
                foreach (var (codigo, nome) in new[] { ("411", "MACARRÃO ESPAGUETE"), ("412", "MACARRÃO PARAFUSO"), ("413", "MACARRÃO PENNE"), ("414", "MOLHO DE TOMATE") })
                    em.InsertAutoTransaction(new Itens { Codigo = codigo, Descricao = nome, UniHandle = unidade, ClasFiscal = "19021900", ComposicaoBarra = "NÃO", PdvExportar = true });
            }
            string terceira = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            using (var timer = new Timer { Interval = 150 })
            {
                tela.Show();
                Zalneren.Pdv.FormGridPdvItens lista = null;
                var passos = new Queue<Action>(new Action[]
                {
                    // The list's window takes the keyboard, as a click on it gives it (Xvfb has no window manager).
                    () => { XSetInputFocus(x, lista.Handle, 2, IntPtr.Zero); XFlush(x); },
                    () => SendKeys.Send("MACARR"),
                    () => SendKeys.Send("{DOWN}"),
                    () => SendKeys.Send("{DOWN}"),
                    () => { terceira = (string)lista.gridViewItens.GetRowCellValue(2, "Codigo"); SendKeys.Send("{ENTER}"); },
                });
                timer.Tick += (s, e) =>
                {
                    lista = lista ?? Application.OpenForms.OfType<Zalneren.Pdv.FormGridPdvItens>().FirstOrDefault(f => f.Visible);
                    if (lista != null && passos.Count > 0) passos.Dequeue()();
                };
                timer.Start();
                tela.GetType().GetMethod("FormPdv_v3_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, new KeyEventArgs(Keys.F2) });
                Assert.NotNull(terceira);
                Assert.Equal(terceira, Tela.Campo<Control>(tela, "edtProduto").Text);
            }
            XCloseDisplay(x);
        }

        /// <summary>
        /// The PDV's start as its Main runs it: the login dialog confirmed, then the sales window, which takes the keys with no
        /// click (Xvfb has no window manager): a code typed on the X keyboard, the pointer outside the window, goes into its code field.
        /// </summary>
        [Fact]
        public void Pdv_apos_o_login_a_janela_de_vendas_recebe_as_teclas()
        {
            typeof(ProgramasTests).GetMethod("ConfigurarPdv", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            using (var tela = new Zalneren.Pdv.FormPdv_v3())
            using (var login = new Zalneren.Forms.Util.FormUtilLogin())
            using (var timer = new Timer { Interval = 200 })
            {
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                var laco = new ApplicationContext();
                var passos = new Queue<Action>(new Action[]
                {
                    () => { Tela.Campo<Control>(login, "edtUsuario").Text = "caixa"; Tela.Campo<Control>(login, "edtSenha").Text = "s3nha!"; login.btnConfirmar.PerformClick(); },
                    () =>
                    {
                        XTestFakeMotionEvent(x, -1, 1270, 790, IntPtr.Zero);
                        foreach (char tecla in "301")
                        {
                            byte codigo = XKeysymToKeycode(x, (IntPtr)tecla);
                            XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                            XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                        }
                        XFlush(x);
                    },
                    () => laco.ExitThread(),
                });
                // Once the login has closed, the keys are typed when the sales window is the active one, as a user types once
                // it shows (at most 2 s later).
                int espera = 0;
                timer.Tick += (s, e) => { if (passos.Count > 0 && (login.Visible || tela.Visible && (System.Windows.Forms.Form.ActiveForm == tela || ++espera > 10))) passos.Dequeue()(); };
                timer.Start();
                login.ShowDialog();
                Assert.True(login.Logado);
                tela.Show();
                Application.Run(laco);
                XCloseDisplay(x);
                Assert.Equal("301", Tela.Campo<Control>(tela, "edtProduto").Text);
            }
        }

        /// <summary>
        /// The PDV's login as a cashier types it on the X keyboard: a click in Usuário, the user, Tab, the password (the caret
        /// then in Senha's text), Alt+C: logged in.
        /// </summary>
        [Fact]
        public void Pdv_login_digitado_com_Tab_entre_usuario_e_senha()
        {
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            void Tecla(uint simbolo, uint modificador = 0)
            {
                uint codigo = XKeysymToKeycode(x, (IntPtr)simbolo), mod = modificador == 0 ? 0u : XKeysymToKeycode(x, (IntPtr)modificador);
                if (mod != 0) XTestFakeKeyEvent(x, mod, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                if (mod != 0) XTestFakeKeyEvent(x, mod, false, IntPtr.Zero);
            }
            // A character on a key's shifted level (the "!" of "s3nha!") is typed with Shift.
            void Digitar(string texto) { foreach (char c in texto) Tecla(c, XKeycodeToKeysym(x, XKeysymToKeycode(x, (IntPtr)c), 0) == (IntPtr)c ? 0u : 0xffe1); }
            Zalneren.Forms.Util.FormUtilLogin login = null;
            var passos = new Queue<Action>(new Action[]
            {
                () =>
                {
                    var usuario = Tela.Campo<Control>(login, "edtUsuario");
                    Clique(x, usuario.PointToScreen(new System.Drawing.Point(usuario.Width / 2, usuario.Height / 2)));
                },
                () => Digitar("caixa"),
                () => Tecla(0xff09), // Tab
                () => Digitar("s3nha!"),
                () => Tecla('c', 0xffe9), // Alt_L
            });
            using (login = new Zalneren.Forms.Util.FormUtilLogin())
            using (var timer = new Timer { Interval = 300 })
            {
                // The keys are typed once the login is the active window; a window left open (a message box) is closed 3 s later.
                int espera = 0;
                timer.Tick += (s, e) =>
                {
                    if (passos.Count > 0) { if (System.Windows.Forms.Form.ActiveForm == login || ++espera > 10) { passos.Dequeue()(); XFlush(x); } }
                    else if (++espera > 20)
                        foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) janela.Close();
                };
                timer.Start();
                login.ShowDialog();
                XCloseDisplay(x);
                Assert.Equal("s3nha!", Tela.Campo<Control>(login, "edtSenha").Text);
                Assert.True(login.Logado);
            }
        }
    }
}
