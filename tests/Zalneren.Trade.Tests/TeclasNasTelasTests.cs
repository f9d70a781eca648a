using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>The inventory lot as its search opens it: counts typed into its items' grid.</summary>
    public class InventarioTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public InventarioTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
        }

        /// <summary>
        /// A count typed in two rows' Qtde cells (the first opened by a click, which selects its text, the second by
        /// typing on it) is stored in each row's INVENTARIO record as it is typed, with its total.
        /// </summary>
        [Fact]
        public void QuantidadeDigitadaNaGradeEGravada()
        {
            var em = new EntityManagerBLL();
            var lote = new LoteInventario { Data = new DateTime(2026, 12, 1), Considerar = "Último Custo" };
            em.InsertAutoTransaction(lote);
            var itens = Enumerable.Range(1, 2).Select(i => new Inventario { LotinvHandle = lote, Descricao = "Item " + i, Data = lote.Data, VlrUnitario = 2.5m }).ToList();
            foreach (var i in itens) em.InsertAutoTransaction(i);

            using (var tela = new FormManLoteInventario { KeyValue = lote.Handle, Operation = OperationForm.Update })
            {
                tela.Show();
                Application.DoEvents();
                var view = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwItensInventario");
                var grade = Tela.Campo<Control>(tela, "grdItensInventario").Controls.OfType<DataGridView>().Single();
                var qtde = view.Columns.ColumnByFieldName("Quantidade");
                int coluna = grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == qtde).Index;

                // The window takes the keyboard as a click on it gives it (Xvfb has no window manager); each step
                // runs in a message loop, as the program's.
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
                XFlush(x);
                var passos = new Queue<Action>(new Action[]
                {
                    () => { grade.Focus(); typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, 0) }); },
                    () => SendKeys.Send("7"),
                    () => SendKeys.Send("{ENTER}"),
                    () => { view.FocusedRowHandle = 1; grade.Focus(); },
                    () => SendKeys.Send("12"),
                    () => SendKeys.Send("{ENTER}"),
                });
                var laco = new ApplicationContext();
                using (var timer = new Timer { Interval = 150 })
                {
                    timer.Tick += (s, e) => { if (passos.Count == 0) laco.ExitThread(); else passos.Dequeue()(); };
                    timer.Start();
                    Application.Run(laco);
                }
                XCloseDisplay(x);
                Assert.Equal(7m, view.GetRowCellValue(0, qtde));
                Assert.Equal(12m, view.GetRowCellValue(1, qtde));
            }

            em.Clear();
            Assert.Equal(new[] { 7m, 12m }, itens.Select(i => em.Load<Inventario>(i.Handle).Quantidade));
            Assert.Equal(30m, em.Load<Inventario>(itens[1].Handle).VlrTotal);
        }
    }

    /// <summary>Searches' editors driven by keys: a date typed as its digits, Down in Localizar's open list.</summary>
    public class PesquisaPorTeclasTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaPorTeclasTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>The notes search's dialog with its dates typed as digits alone ("01122026"): the notes of that period are listed.</summary>
        [Fact]
        public void DataDigitadaSoComAlgarismosFiltraAsNotas()
        {
            NFeEnvioTests.Executar("insert into NOTAS (HANDLE, NUMERO, DATA, PESSOA_NOME) values (9611, '611', @p0, 'A'), (9612, '612', @p1, 'B'), (9613, '613', @p2, 'C')",
                new DateTime(2026, 12, 1), new DateTime(2026, 11, 30), new DateTime(2026, 12, 31));
            var usuario = GlobalUsuario.Usuario;
            GlobalUsuario.Usuario = new Usuario { Handle = usuario.Handle, Login = usuario.Login, Nome = usuario.Nome, VisualizarTodosVendedores = true, VisualizarMovimentosSemVendedor = true };
            // The dialog keeps the user's last filter (its dates in this culture) in a file: a fresh one here, the file put back after.
            string arquivo = GlobalUsuario.PathConfig + "FormFiltroPesquisaNotas.xml", salvo = System.IO.File.Exists(arquivo) ? System.IO.File.ReadAllText(arquivo) : null;
            System.IO.File.Delete(arquivo);
            try
            {
                using (var pesquisa = new FormPesNotas())
                using (var timer = new Timer { Interval = 200 })
                {
                    // The dialog is filled once; a message box over it, or the dialog still open after, is closed.
                    timer.Tick += (s, e) =>
                    {
                        foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && !(f is FormFiltroPesquisaNotas)).ToList()) caixa.Close();
                        var filtro = Application.OpenForms.OfType<FormFiltroPesquisaNotas>().SingleOrDefault(f => f.Visible);
                        if (filtro == null) return;
                        if (filtro.Tag != null) { filtro.Close(); return; }
                        filtro.Tag = "preenchido";
                        foreach (var (campo, digitos) in new[] { ("edtDataInicial", "01122026"), ("edtDataFinal", "31122026") })
                            Tela.Campo<Control>(filtro, campo).Controls.OfType<TextBox>().Single().Text = digitos;
                        filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                    };
                    timer.Start();
                    pesquisa.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "611", "613" }, Enumerable.Range(0, pesquisa.gridViewPes.RowCount)
                        .Select(i => Convert.ToString(pesquisa.gridViewPes.GetRowCellValue(i, "numero"))).OrderBy(n => n).ToArray());
                }
            }
            finally
            {
                GlobalUsuario.Usuario = usuario;
                if (salvo == null) System.IO.File.Delete(arquivo); else System.IO.File.WriteAllText(arquivo, salvo);
            }
        }

        /// <summary>Localizar: a few letters typed in its editor over the open list, Down, Enter: the second match is opened.</summary>
        [Fact]
        public void LocalizarDownEEnterEscolhemASegundaLinha()
        {
            var em = new Zalneren.DAL.EntityManagerNHibernate();
            em.BeginTransaction();
            var menu = new Zalneren.Entity.Menu { Handle = 3, Descricao = "Trade" };
            em.Save(menu);
            var tela = new Zalneren.Entity.Tela { Classefull = typeof(FormPesUsuario).FullName, Descricao = "Usuários" };
            em.Save(tela);
            em.Save(new Menuitem { Classificacao = "01", Descricao = "Vendas", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            var itens = new[] { "Pessoas", "Pedidos Pendentes", "Pedidos de Venda", "Pedidos de Compra" }.Select((d, i) => new Menuitem { Classificacao = "010" + (i + 1), Descricao = d, Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 }).ToList();
            foreach (var item in itens) em.Save(item);
            em.CommitTransaction();

            using (var localizar = new FormUtilLocalizar())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var editor = Tela.Campo<DevExpress.XtraEditors.SearchLookUpEdit>(localizar, "lkpLocalizar");
                    if (!editor.IsPopupOpen) return;
                    timer.Stop();
                    var caixa = editor.Controls.OfType<TextBox>().Single();
                    caixa.Text = "Ped";
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caixa, new object[] { new KeyEventArgs(Keys.Down) });
                    var enter = Message.Create(caixa.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    caixa.PreProcessMessage(ref enter);
                    Tela.Campo<DevExpress.XtraEditors.SimpleButton>(localizar, "btnAbrir").PerformClick();
                };
                timer.Start();
                localizar.ShowDialog();
                Assert.Equal(itens.Single(i => i.Descricao == "Pedidos de Venda").Handle, localizar.HandleMenuItem);
            }
        }
    }

    /// <summary>A screen typed on the X keyboard alone through its lists and radio group, as its search's Incluir opens it.</summary>
    public class CondicaoPorTeclasTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public CondicaoPorTeclasTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
        }

        /// <summary>
        /// A new payment condition typed by keys: Descrição, its one instalment's count, Tipo Documento and Forma Pagamento
        /// chosen in their lists opened by Alt+Down (Down, Enter), Classificação moved by the arrows from none to Venda; its
        /// instalment's Incluir pressed by Space, the instalment's Tipo Vencimento (a combo with no text box) chosen in its
        /// list opened by F4, its day and document typed; Alt+O on each screen. Both rows are stored as chosen.
        /// </summary>
        [Fact]
        public void CondicaoDigitadaComListasEGrupoDeOpcoes()
        {
            var em = new EntityManagerBLL();
            var documentos = new[] { "BOLETO", "CARTEIRA" }.Select(d => new TipoDocumento { Descricao = d }).ToList();
            foreach (var d in documentos) em.InsertAutoTransaction(d);
            var formas = new[] { "PRAZO", "CHEQUE" }.Select(d => new FormaPagto { Descricao = d }).ToList();
            foreach (var f in formas) em.InsertAutoTransaction(f);
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca();
            var usuario = GlobalUsuario.Usuario;
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            void Teclas(params uint[] simbolos)
            {
                foreach (var simbolo in simbolos)
                {
                    byte codigo = XKeysymToKeycode(x, (IntPtr)simbolo);
                    XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                    XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                }
            }
            void ComTecla(uint modificador, uint simbolo)
            {
                byte mod = XKeysymToKeycode(x, (IntPtr)modificador);
                XTestFakeKeyEvent(x, mod, true, IntPtr.Zero);
                Teclas(simbolo);
                XTestFakeKeyEvent(x, mod, false, IntPtr.Zero);
            }
            const uint Tab = 0xff09, Enter = 0xff0d, Baixo = 0xff54, Cima = 0xff52, Direita = 0xff53, F4 = 0xffc1, Alt = 0xffe9;
            uint[] Texto(string texto) => texto.Select(c => (uint)c).ToArray();
            using (var tela = new FormManCondicoes { Operation = OperationForm.Insert })
            {
                // Each step waits for its screen to be the active window: the condition's (C) or its instalment's (P).
                Type C = typeof(FormManCondicoes), P = typeof(FormManCondicoesParc);
                var passos = new Queue<(Type, Action)>(new (Type, Action)[]
                {
                    (C, () => { Teclas(Texto("prazo")); Teclas(Tab, Tab, Tab, Tab, '1'); }),
                    (C, () => Teclas(Enumerable.Repeat(Tab, 10).ToArray())),       // Tipo Documento
                    (C, () => ComTecla(Alt, Baixo)),
                    (C, () => Teclas(Baixo, Enter)),                                 // CARTEIRA
                    (C, () => Teclas(Tab)),                                          // Forma Pagamento
                    (C, () => ComTecla(Alt, Baixo)),
                    (C, () => Teclas(Enter)),                                        // PRAZO
                    (C, () => Teclas(Tab, Tab)),                                     // Foody Delivery, Classificação
                    (C, () => Teclas(Direita)),
                    (C, () => Teclas(Direita)),                                      // Venda
                    (C, () => Teclas(Tab, Tab, Tab)),                                // Administradora, Confirmar, the instalments' Incluir
                    (C, () => Teclas(' ')),
                    (P, () => Teclas(F4)),                                           // Tipo Vencimento
                    (P, () => Teclas(Baixo, Cima, Enter)),                           // Dia
                    (P, () => { Teclas(Tab); Teclas(Texto("30")); Teclas(Tab); }),  // Dia, Tipo Documento
                    (P, () => ComTecla(Alt, Baixo)),
                    (P, () => Teclas(Enter, Tab)),                                   // BOLETO
                    (P, () => ComTecla(Alt, 'o')),
                    (C, () => ComTecla(Alt, 'o')),
                });
                using (var timer = new Timer { Interval = 300 })
                {
                    // The steps stop where their screen is not active for 6 s; a screen left open (a message box) is closed 5 s after.
                    int parado = 0, espera = 0;
                    timer.Tick += (s, e) =>
                    {
                        if (passos.Count > 0 && System.Windows.Forms.Form.ActiveForm?.GetType() == passos.Peek().Item1) { passos.Dequeue().Item2(); XFlush(x); parado = 0; }
                        else if (passos.Count > 0 && ++parado > 20) passos.Clear();
                        else if (passos.Count == 0 && ++espera > 16)
                        {
                            foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela && f.Modal).ToList()) caixa.Close();
                            tela.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    try { Assert.Equal(DialogResult.OK, tela.ShowDialog()); }
                    finally { GlobalUsuario.Usuario = usuario; XCloseDisplay(x); }
                }
            }
            em.Clear();
            var condicao = em.Consultar<Condicoes>(c => c.Handle > 0).Single();
            Assert.Equal(new object[] { "PRAZO", "Venda", (byte)1, formas[0].Handle, documentos[1].Handle }, new object[] { condicao.Descricao.ToUpper(), condicao.Classificacao, condicao.QtParcelas, condicao.FpgtoHandle.Handle, condicao.TpdocHandle.Handle });
            var parcela = em.Consultar<CondicoesParc>(p => p.CndHandle.Handle == condicao.Handle).Single();
            Assert.Equal(new object[] { "D", (short)30, documentos[0].Handle }, new object[] { parcela.MesDia, parcela.Dia, parcela.TpdocHandle.Handle });
        }
    }
}
