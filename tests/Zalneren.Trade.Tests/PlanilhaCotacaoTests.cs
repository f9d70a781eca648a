using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Rotina;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>The quotation sheet as the quotations search opens it, driven by clicks and keys on the X display.</summary>
    public class PlanilhaCotacaoTests : IClassFixture<RotinasTests.Banco>
    {
        public PlanilhaCotacaoTests()
        {
            Tela.Garantir();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
        }

        /// <summary>
        /// Prices typed for two items, the details of the first opened by a double click on its supplier's cell and
        /// confirmed, those of the second opened and left with Sair, then a price typed in a clicked cell: each item keeps
        /// its own prices on the sheet and Gravar Preços stores them.
        /// </summary>
        [Fact]
        public void PrecosDigitadosFicamNosSeusItensAposOsDetalhes()
        {
            var em = new EntityManagerBLL();
            var (atacado, distribuidora) = (new Pessoas { Nome = "ATACADO NORTE", Ativo = true }, new Pessoas { Nome = "DISTRIBUIDORA SUL", Ativo = true });
            var condicao = new Condicoes { Descricao = "30 DIAS" };
            var (parafuso, porca) = (new Itens { Codigo = "5301", Descricao = "PARAFUSO" }, new Itens { Codigo = "5302", Descricao = "PORCA" });
            foreach (object registro in new object[] { atacado, distribuidora, condicao, parafuso, porca })
                em.InsertAutoTransaction(registro);
            var cotacao = new Cotacoes { Fornecedor01 = atacado, Fornecedor02 = distribuidora, CndHandle01 = condicao.Handle };
            em.InsertAutoTransaction(cotacao);
            foreach (var item in new[] { parafuso, porca })
                em.InsertAutoTransaction(new CotacoesItens { CtoHandle = cotacao, IteHandle = item, IteDescricao = item.Descricao, Quantidade = 20m });
            em.Clear();

            using (var tela = new FormRotPlanilhaCotacao { cotacao = new EntityManagerBLL().Load<Cotacoes>(cotacao.Handle) })
            {
                tela.Show();
                Application.DoEvents();
                var view = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvItens");
                var grade = Tela.Campo<Control>(tela, "grdItens").Controls.OfType<DataGridView>().Single();
                int Linha(string codigo) => Enumerable.Range(0, view.RowCount).Single(h => ((CotacoesItens)view.GetRow(h)).IteHandle.Codigo == codigo);
                System.Drawing.Point Celula(string codigo, string campo)
                {
                    int coluna = grade.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == campo).Index;
                    var r = grade.GetCellDisplayRectangle(coluna, Linha(codigo), false);
                    return grade.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                }
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                void Clicar(System.Drawing.Point p, int vezes = 1)
                {
                    XTestFakeMotionEvent(x, -1, p.X, p.Y, IntPtr.Zero);
                    for (int i = 0; i < vezes; i++) { XTestFakeButtonEvent(x, 1, true, IntPtr.Zero); XTestFakeButtonEvent(x, 1, false, IntPtr.Zero); }
                    XFlush(x);
                }
                void Tecla(long simbolo)
                {
                    byte codigo = XKeysymToKeycode(x, (IntPtr)simbolo);
                    XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                    XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                    XFlush(x);
                }
                var digitados = new[] { ("5302", "Preco01", "7,90"), ("5302", "Preco11", "8,00"), ("5302", "Preco02", "8,20"), ("5302", "Preco12", "8,15"), ("5301", "Preco01", "4,20") };
                var passos = new Queue<Func<bool>>();
                foreach (var (codigo, campo, preco) in digitados)
                {
                    passos.Enqueue(() => { Clicar(Celula(codigo, campo)); return true; });
                    foreach (long simbolo in preco.Select(c => (long)c).Concat(new[] { 0xff0dL }))
                        passos.Enqueue(() => { Tecla(simbolo); return true; });
                }
                // The code cell first, so that the double click's first click makes the price cell the current one and
                // its second opens the cell's edit and raises the view's DoubleClick.
                passos.Enqueue(() => { Clicar(Celula("5301", "IteHandle.Codigo")); return true; });
                passos.Enqueue(() => { Clicar(Celula("5301", "Preco01"), 2); return true; });
                passos.Enqueue(() =>
                {
                    var detalhes = Application.OpenForms.OfType<FormRotInfoCotacao>().FirstOrDefault(f => f.Visible);
                    if (detalhes == null) return false;
                    Clicar(detalhes.btnConfirmar.PointToScreen(new System.Drawing.Point(detalhes.btnConfirmar.Width / 2, detalhes.btnConfirmar.Height / 2)));
                    return true;
                });
                passos.Enqueue(() => !Application.OpenForms.OfType<FormRotInfoCotacao>().Any());
                // The details opened again and left with Sair: the keys come back to the sheet, so the price typed in the
                // cell clicked next goes to it.
                passos.Enqueue(() => { Clicar(Celula("5302", "IteHandle.Codigo")); return true; });
                passos.Enqueue(() => { Clicar(Celula("5302", "Preco02"), 2); return true; });
                passos.Enqueue(() =>
                {
                    var detalhes = Application.OpenForms.OfType<FormRotInfoCotacao>().FirstOrDefault(f => f.Visible);
                    if (detalhes == null) return false;
                    Clicar(detalhes.btnFechar.PointToScreen(new System.Drawing.Point(detalhes.btnFechar.Width / 2, detalhes.btnFechar.Height / 2)));
                    return true;
                });
                passos.Enqueue(() => !Application.OpenForms.OfType<FormRotInfoCotacao>().Any());
                passos.Enqueue(() => { Clicar(Celula("5301", "Preco11")); return true; });
                foreach (long simbolo in "3,88".Select(c => (long)c).Concat(new[] { 0xff0dL }))
                    passos.Enqueue(() => { Tecla(simbolo); return true; });
                var mostrados = new List<(string, decimal, decimal, decimal, decimal)>();
                passos.Enqueue(() =>
                {
                    for (int h = 0; h < view.RowCount; h++)
                    {
                        var item = (CotacoesItens)view.GetRow(h);
                        mostrados.Add((item.IteHandle.Codigo, item.Preco01, item.Preco11, item.Preco02, item.Preco12));
                    }
                    var gravar = Tela.Campo<Control>(tela, "btnGravar");
                    Clicar(gravar.PointToScreen(new System.Drawing.Point(gravar.Width / 2, gravar.Height / 2)));
                    return true;
                });
                var mensagens = new List<string>();
                passos.Enqueue(() =>
                {
                    var caixa = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (caixa == null) return false;
                    mensagens.Add((string)caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(caixa));
                    caixa.Close();
                    return true;
                });
                var laco = new ApplicationContext();
                int espera = 0;
                using (var timer = new System.Windows.Forms.Timer { Interval = 150 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (passos.Count == 0 || ++espera > 400)
                        {
                            foreach (var detalhes in Application.OpenForms.OfType<FormRotInfoCotacao>().ToList()) detalhes.Close();
                            laco.ExitThread();
                        }
                        else if (passos.Peek()()) passos.Dequeue();
                    };
                    timer.Start();
                    Application.Run(laco);
                }
                XCloseDisplay(x);

                Assert.Equal(new[] { ("5301", 4.20m, 3.88m, 0m, 0m), ("5302", 7.90m, 8m, 8.20m, 8.15m) }, mostrados.OrderBy(m => m.Item1));
                Assert.Equal(new[] { "Processo executado com sucesso." }, mensagens);
            }

            var lido = new EntityManagerBLL();
            lido.Clear();
            var salvos = lido.Consultar<CotacoesItens>(i => i.CtoHandle.Handle == cotacao.Handle).ToList().OrderBy(i => i.IteHandle.Codigo);
            Assert.Equal(new[] { ("5301", 4.20m, 3.88m, 0m, 0m, 84m), ("5302", 7.90m, 8m, 8.20m, 8.15m, 158m) },
                salvos.Select(i => (i.IteHandle.Codigo, i.Preco01, i.Preco11, i.Preco02, i.Preco12, i.Preco01Total)));
        }
    }
}
