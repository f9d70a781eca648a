/*
 * Shows a dashboard as four quadrant panels, each holding one chart built from one of that
 * quadrant's views. On load, the dashboard is read for the current user. Each quadrant then passes
 * once through AtualizaQuadrante, which picks the view after the one stored as active, builds its
 * chart, and writes the new handle back into Dashboard. Each Filtro menu item reads its quadrant's
 * stored handle to open a filter dialog, so it depends on those handles having been set by Load.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity.DTO.Dashboard;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormBiTrade : FormUtil
    {
        /// <summary>
        /// Set in Load; holds each quadrant's list of views and the handle of its active view,
        /// which the AtualizaQuadrante wrappers overwrite.
        /// </summary>
        private Dashboard Dashboard { get; set; }

        /// <summary>
        /// Handle da entidade Dashboard.
        /// </summary>
        public int HandleDashboard { get; set; }

        private Timer TimerExecucao { get; set; }

        private DateTime TempoParaExecutarAtualizacao { get; set; }

        private int TempoParaExecutarAtualizacaoEmMinutos { get; set; }

        private Timer TimerTempoParaExecutarAtualizacao { get; set; }
        public FormBiTrade()
        {
            InitializeComponent();
        }

        private void FormBiDashboard_Load(object sender, EventArgs e)
        {
            // A caller-set HandleDashboard takes priority; modeloTela is used only when no handle
            // was given and modeloTela is positive, otherwise 0 is passed on.
            if (HandleDashboard == 0 && this.modeloTela > 0)
                HandleDashboard = this.modeloTela;
            Dashboard = DashboardBLL.GetDashboard(HandleDashboard, GlobalUsuario.Usuario.Handle);
            this.Text = $"{this.Text} {Dashboard.Titulo}";
            // Each quadrant starts from its stored active handle and shows the view that follows
            // it, not the stored view itself.
            AtualizaQuadranteUm();
            AtualizaQuadranteDois();
            AtualizaQuadranteTres();
            AtualizaQuadranteQuatro();
         
           
            // Saved after the title has been appended, so textoTela holds the full caption.
            textoTela = this.Text;
        }

        private void btnFiltroQuadranteUm_Click(object sender, EventArgs e)
        {
            Visao visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteUmHandleVisaoAtiva);
            // The dialog opens only when the returned view has a positive handle; otherwise the
            // click does nothing.
            if (visao.Handle > 0)
            {
                // The using block disposes the modal dialog once ShowDialog returns.
                using (FormBiDashboardFiltro form = new FormBiDashboardFiltro())
                {
                    form.Titulo = $"Filtro de {visao.Titulo}";
                    form.HandleVisao = visao.Handle;
                    form.ShowDialog();
                }
            }
        }

        private void btnFiltroQuadranteDois_Click(object sender, EventArgs e)
        {
            Visao visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteDoisHandleVisaoAtiva);
            if (visao.Handle > 0)
            {
                using (FormBiDashboardFiltro form = new FormBiDashboardFiltro())
                {
                    form.Titulo = $"Filtro de {visao.Titulo}";
                    form.HandleVisao = visao.Handle;
                    form.ShowDialog();
                }
            }
        }

        private void btnFiltroQuadranteTres_Click(object sender, EventArgs e)
        {
            Visao visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteTresHandleVisaoAtiva);
            if (visao.Handle > 0)
            {
                using (FormBiDashboardFiltro form = new FormBiDashboardFiltro())
                {
                    form.Titulo = $"Filtro de {visao.Titulo}";
                    form.HandleVisao = visao.Handle;
                    form.ShowDialog();
                }
            }
        }

        private void btnFiltroQuadranteQuatro_Click(object sender, EventArgs e)
        {
            Visao visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteQuatroHandleVisaoAtiva);
            if (visao.Handle > 0)
            {
                using (FormBiDashboardFiltro form = new FormBiDashboardFiltro())
                {
                    form.Titulo = $"Filtro de {visao.Titulo}";
                    form.HandleVisao = visao.Handle;
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the handle of the view now shown. For views with handles [5, 8, 12]: current 8
        /// gives 12; current 12 wraps to 5; an unknown handle such as 99 leaves indexAtual at 0 and
        /// gives 8. If the list is null or empty, the panel is left unchanged and the input handle
        /// is returned.
        /// </summary>
        private int AtualizaQuadrante(PanelControl painel, List<Visao> visoes, int handleVisaoEmExibicao, ContextMenuStrip contextMenu)
        {

            int handleVisaoProxima = handleVisaoEmExibicao;
            if (visoes != null && visoes.Any())
            {
                int indexAtual = 0;
                for (int i = 0; i < visoes.Count(); i++)
                {
                    if (visoes[i].Handle == handleVisaoEmExibicao)
                    {
                        indexAtual = i;
                        break;
                    }
                }
                // Wraps to the first view after the last one; with a single view, that same view
                // is rebuilt.
                var visaoProxima = (indexAtual + 1) >= visoes.Count() ? visoes[0] : visoes[indexAtual + 1];
                handleVisaoProxima = visaoProxima.Handle;
                var grafico = DashboardBLL.MontaGrafico(visaoProxima, GlobalUsuario.Usuario.Handle, contextMenu);
                // Clearing first leaves exactly one chart in the panel.
                painel.Controls.Clear();
                painel.Controls.Add(grafico as Control);
            }
            return handleVisaoProxima;
        }

        private void AtualizaQuadranteUm()
        {

            // The result is stored back so the next call, and the Filtro click, see the view now
            // on screen.
            Dashboard.QuadranteUmHandleVisaoAtiva = AtualizaQuadrante(this.pnlQuadranteUm, Dashboard.QuadranteUmVisoes, Dashboard.QuadranteUmHandleVisaoAtiva, this.contextMenuQuadranteUm);
        }
        private void AtualizaQuadranteDois()
        {
            Dashboard.QuadranteDoisHandleVisaoAtiva = AtualizaQuadrante(this.pnlQuadranteDois, Dashboard.QuadranteDoisVisoes, Dashboard.QuadranteDoisHandleVisaoAtiva, this.contextMenuQuadranteDois);
        }

        private void AtualizaQuadranteTres()
        {
            Dashboard.QuadranteTresHandleVisaoAtiva = AtualizaQuadrante(this.pnlQuadranteTres, Dashboard.QuadranteTresVisoes, Dashboard.QuadranteTresHandleVisaoAtiva, this.contextMenuQuadranteTres);
        }
        private void AtualizaQuadranteQuatro()
        {
            Dashboard.QuadranteQuatroHandleVisaoAtiva = AtualizaQuadrante(this.pnlQuadranteQuatro, Dashboard.QuadranteQuatroVisoes, Dashboard.QuadranteQuatroHandleVisaoAtiva, this.contextMenuQuadranteQuatro);
        }

        private void FormBiDashboard_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void FormBiDashboard_Resize(object sender, EventArgs e)
        {
            int widthForm = this.Width;
            int heightForm = this.Height;
            // Uses the outer form size, so at 800×600 the top row gets height 300 and both
            // splitters sit at 390.
            pnlQuadranteTresEQuatro.Height = heightForm / 2;
            pnlQuadranteTresEQuatro.SplitterPosition = widthForm / 2 - 10;
            pnlQuadranteUmEDois.SplitterPosition = widthForm / 2 - 10;                   
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, whose handler does nothing.
            this.Close();
        }
    }
}
