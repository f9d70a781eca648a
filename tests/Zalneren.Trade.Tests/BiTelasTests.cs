using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Trade's BI screens as the main window opens a dashboard (BiDashboardUtil.Executar), on a view whose query gives
    /// three rows; the view's filter window is applied as the user would.
    /// </summary>
    public class BiTelasTests : IClassFixture<BancoLoginFixture>
    {
        public BiTelasTests() { Tela.Garantir(); }

        const string Consulta = "SELECT 'Lasanha' AS produto, 'Jan' AS mes, 30.5 AS valor UNION ALL SELECT 'Pizza', 'Jan', 12 UNION ALL SELECT 'Lasanha', 'Fev', 10";

        /// <summary>Opens the dashboard of a new view of the query, of the kind given (4 the chart, 5 the listing), shown by itself.</summary>
        static T Abrir<T>(int tipo, string titulo, string consulta = Consulta) where T : System.Windows.Forms.Form
        {
            var em = new EntityManagerBLL();
            GlobalUsuario.Usuario = em.Localizar<Usuario>(u => u.Login == BancoLoginFixture.Login);
            var visao = em.Consultar<BiVisao>(v => v.Titulo == titulo).FirstOrDefault();
            var dashboard = em.Consultar<BiDashboard>(d => d.Titulo == titulo).FirstOrDefault();
            if (visao == null)
            {
                visao = new BiVisao { Titulo = titulo, FonteDados = 2, Query = consulta, TipoGrafico = 2, Paleta = "", CorFundo = "" };
                em.InsertAutoTransaction(visao);
                dashboard = new BiDashboard { Titulo = titulo, Tipo = tipo, ShowModal = 1 };
                em.InsertAutoTransaction(dashboard);
                em.InsertAutoTransaction(new BiDashboardVisao { HandleDashboard = dashboard.Handle, HandleVisao = visao.Handle });
                em.InsertAutoTransaction(new BiVisaoUsuario { HandleVisao = visao.Handle, HandleUsuario = GlobalUsuario.Usuario.Handle });
            }
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var filtro in Application.OpenForms.OfType<FormBiDashboardFiltro>().ToList())
                        Tela.Campo<DevExpress.XtraEditors.SimpleButton>(filtro, "btnAplicaFiltro").PerformClick();
                };
                timer.Start();
                new BiDashboardUtil(null, em).Executar(dashboard.Handle);
                Application.DoEvents();
            }
            return Application.OpenForms.OfType<T>().Last();
        }

        [Fact]
        public void ListagemMostraAsColunasEAsLinhasDaVisao()
        {
            using (var tela = Abrir<FormBiListagem>(5, "Vendas listadas"))
            {
                var grade = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwListagem");
                Assert.Equal(new[] { "produto", "mes", "valor" }, grade.VisibleColumns.Select(c => c.FieldName));
                Assert.Equal(3, grade.RowCount);
                Assert.Equal(("Lasanha", "Jan", 30.5m), ((string)grade.GetRowCellValue(0, "produto"), (string)grade.GetRowCellValue(0, "mes"), (decimal)grade.GetRowCellValue(0, "valor")));
            }
        }

        /// <summary>Drags a field's header, with the left button, and drops it on the area's headers.</summary>
        static void Arrastar(PivotGridControl pivot, string campo, PivotArea area)
        {
            var cabecalho = pivot.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<FlowLayoutPanel>()).SelectMany(p => p.Controls.OfType<Label>()).Single(l => l.Text == campo);
            var destino = pivot.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<FlowLayoutPanel>()).Single(p => (PivotArea)p.Tag == area);
            var ponto = cabecalho.PointToClient(destino.PointToScreen(new System.Drawing.Point(destino.Width - 5, 5)));
            Mouse(cabecalho, 0x201, 1, 3, 3);
            Mouse(cabecalho, 0x202, 0, ponto.X, ponto.Y);
        }

        /// <summary>A mouse button message as the window system posts it to the control under the mouse (the one that holds it).</summary>
        static void Mouse(Control controle, int mensagem, int botoes, int x, int y)
        {
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { controle.Handle, Enum.ToObject(msg, mensagem), (IntPtr)botoes, (IntPtr)((y << 16) | (x & 0xFFFF)) });
            Application.DoEvents();
            Application.DoEvents();
        }

        static string[] Grafico(FormBiAnaliseGrafico tela)
        {
            return ((IEnumerable<string>)Tela.Chamar(Tela.Campo<ChartControl>(tela, "chartControl"), "Lines")).ToArray();
        }

        [Fact]
        public void GraficoMostraOsCamposArrastadosDoFiltroParaLinhasEDados()
        {
            using (var tela = Abrir<FormBiAnaliseGrafico>(4, "Vendas no grafico"))
            {
                var pivot = Tela.Campo<PivotGridControl>(tela, "pivotGridControl");
                Assert.Empty(Grafico(tela));
                Arrastar(pivot, "produto", PivotArea.RowArea);
                Arrastar(pivot, "valor", PivotArea.DataArea);
                Assert.Equal(new[] { "Lasanha - valor: 40.5", "Pizza - valor: 12" }, Grafico(tela));
                Arrastar(pivot, "mes", PivotArea.ColumnArea);
                Assert.Equal(new[] { "Lasanha - Fev: 10", "Lasanha - Jan: 30.5", "Pizza - Jan: 12" }, Grafico(tela));
                // Back to the filter area, the months leave the chart.
                Arrastar(pivot, "mes", PivotArea.FilterArea);
                Assert.Equal(new[] { "Lasanha - valor: 40.5", "Pizza - valor: 12" }, Grafico(tela));
            }
        }

        /// <summary>A view whose query gives no rows for the filter opens an empty analysis.</summary>
        [Fact]
        public void GraficoDeVisaoSemLinhasAbreVazio()
        {
            using (var tela = Abrir<FormBiAnaliseGrafico>(4, "Vendas sem linhas", "SELECT 'Lasanha' AS produto, 30.5 AS valor WHERE 1 = 0"))
            {
                var pivot = Tela.Campo<PivotGridControl>(tela, "pivotGridControl");
                Assert.Empty((System.Collections.IList)pivot.DataSource);
                Assert.Empty(pivot.Fields);
            }
        }

        /// <summary>Where the screen saves its layout.</summary>
        static string Layout(FormBiAnaliseGrafico tela)
        {
            return string.Format(FormBase._formatNameGrid, GlobalUsuario.PathConfig, tela.nameForm, Tela.Campo<string>(tela, "nomeArquivo"));
        }

        /// <summary>The layout saved by the chart's menu after the drags is restored when the dashboard opens again.</summary>
        [Fact]
        public void GraficoReabertoRestauraOsCamposDoLayoutSalvo()
        {
            using (var tela = Abrir<FormBiAnaliseGrafico>(4, "Vendas por mes"))
            {
                File.Delete(Layout(tela));
                var pivot = Tela.Campo<PivotGridControl>(tela, "pivotGridControl");
                Arrastar(pivot, "mes", PivotArea.RowArea);
                Arrastar(pivot, "valor", PivotArea.DataArea);
                Tela.Campo<ToolStripMenuItem>(tela, "mniGridItemSalvarLayout").PerformClick();
            }
            using (var tela = Abrir<FormBiAnaliseGrafico>(4, "Vendas por mes"))
            {
                var pivot = Tela.Campo<PivotGridControl>(tela, "pivotGridControl");
                Assert.Equal(new[] { "Fev - valor: 10", "Jan - valor: 42.5" }, Grafico(tela));
                var areas = pivot.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<FlowLayoutPanel>());
                Assert.Equal(new[] { "mes" }, areas.Single(p => (PivotArea)p.Tag == PivotArea.RowArea).Controls.OfType<Label>().Where(l => l.Tag is PivotGridField).Select(l => l.Text));
                File.Delete(Layout(tela));
            }
        }
    }
}
