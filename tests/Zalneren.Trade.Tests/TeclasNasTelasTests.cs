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

        [System.Runtime.InteropServices.DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr nome);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr janela, int retorno, IntPtr momento);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XFlush(IntPtr display);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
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
}
