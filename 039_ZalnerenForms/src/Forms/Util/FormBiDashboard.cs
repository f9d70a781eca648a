/*
 * Shows a dashboard of four chart quadrants that rotate through their configured views on a
 * repeating timer. Load fetches the dashboard, draws each quadrant, fits the layout to the
 * quadrants that have a view, and starts two WinForms timers from the TEMPO_ATUALIZACAO_EM_MINUTOS
 * parameter. The long timer redraws all quadrants, and the one-second timer counts down in the
 * window title. Each quadrant's Filtro menu item opens a filter dialog and then reruns Load, which
 * fetches the dashboard again and rebuilds the timers. The fetched Dashboard object holds the
 * active view handle of each quadrant between refreshes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Zalneren.BLL;
using Zalneren.Entity.DTO.Dashboard;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormBiDashboard : FormUtil
    {
        /// <summary>
        /// Null until Load fetches it; its four active-view handles decide both which chart each
        /// quadrant draws next and how AtualizaSize collapses the layout.
        /// </summary>
        private Dashboard Dashboard { get; set; }
        /// <summary>
        /// Zero means not set by the caller, in which case Load falls back to modeloTela.
        /// </summary>
        public int HandleDashboard { get; set; }

        /// <summary>
        /// Redraw timer; it is created only when the parameter parses to a positive number, so it
        /// stays null when Load closes the form.
        /// </summary>
        private Timer TimerExecucao { get; set; }
        /// <summary>
        /// Lowered by one second per countdown tick and put back to the full period whenever the
        /// redraw timer fires.
        /// </summary>
        private DateTime TempoParaExecutarAtualizacao { get; set; }
        private int TempoParaExecutarAtualizacaoEmMinutos { get; set; }

        /// <summary>
        /// One-second timer that only updates the countdown in the title.
        /// </summary>
        private Timer TimerTempoParaExecutarAtualizacao { get; set; }

        public FormBiDashboard()
        {
            InitializeComponent();
        }

        private void FormBiDashboard_Load(object sender, EventArgs e)
        {
            // An explicitly set HandleDashboard takes priority; modeloTela is used only when it is
            // zero.
            if (HandleDashboard == 0 && modeloTela > 0)
                HandleDashboard = modeloTela;

            Dashboard = DashboardBLL.GetDashboard(HandleDashboard, GlobalUsuario.Usuario.Handle);
            // Load runs again after every filter dialog, so the title is rebuilt from the fixed
            // text instead of appending the dashboard title a second time.
            Text = "Dashboard";
            this.Text = $"{this.Text} {Dashboard.Titulo}";
            // The quadrants are redrawn before AtualizaSize because the layout depends on the
            // active handles these calls write back.
            AtualizaQuadranteUm();
            AtualizaQuadranteDois();
            AtualizaQuadranteTres();
            AtualizaQuadranteQuatro();
            AtualizaSize();

            // Saved so that the countdown tick can append the remaining time to a title that does
            // not already hold an earlier countdown.
            textoTela = this.Text;

            var strTempoParaExecutarAtualizacaoEmMinutos = new ParametrosBLL().getValorParametro("DASHBOARD", "TEMPO_ATUALIZACAO_EM_MINUTOS");

            var valorConvertido = 0;

            // TryParse fails on null, empty or non-numeric text, and that case closes the form
            // just as a zero or negative value does.
            var converteu = int.TryParse(strTempoParaExecutarAtualizacaoEmMinutos, out valorConvertido);

            if (converteu)
            {
                if (valorConvertido > 0)
                {
                    TempoParaExecutarAtualizacaoEmMinutos = valorConvertido;
                    // The countdown is held as a time of day on year 1 so that it can be shown as
                    // HH:mm:ss. The minutes are added to the start of year 1, so any positive
                    // parameter is accepted. Example: 5 gives 00:05:00.
                    TempoParaExecutarAtualizacao = new DateTime(1, 1, 1).AddMinutes(TempoParaExecutarAtualizacaoEmMinutos);

                    TimerExecucao = new Timer();
                    // Converts minutes to milliseconds: 5 gives 5 * 60 * 1000 = 300000.
                    TimerExecucao.Interval = TempoParaExecutarAtualizacaoEmMinutos * 60 * 1000;
                    TimerExecucao.Tick += TimerExecucao_Tick;
                    TimerExecucao.Start();

                    TimerTempoParaExecutarAtualizacao = new Timer();
                    TimerTempoParaExecutarAtualizacao.Interval = 1000;
                    TimerTempoParaExecutarAtualizacao.Tick += TimerTempoParaExecutarAtualizacao_Tick;
                    TimerTempoParaExecutarAtualizacao.Start();
                }
                else
                {
                    ControlMessage.ShowMessageInformation("O parâmetro TEMPO_ATUALIZACAO_EM_MINUTOS não está valido, por favor informe um número inteiro maior do que zero para executar o processo");
                    Close();
                }
            }
            else
            {
                ControlMessage.ShowMessageInformation("O parâmetro TEMPO_ATUALIZACAO_EM_MINUTOS não está valido, por favor informe um número inteiro maior do que zero para executar o processo");
                Close();
            }
        }

        private void TimerTempoParaExecutarAtualizacao_Tick(object sender, EventArgs e)
        {
            // Example: 00:05:00 shows 00:04:59 after the first tick.
            TempoParaExecutarAtualizacao = TempoParaExecutarAtualizacao.AddSeconds(-1);

            this.Text = $"{textoTela} - {TempoParaExecutarAtualizacao.ToString("HH:mm:ss")}";
        }

        private void TimerExecucao_Tick(object sender, EventArgs e)
        {
            // Puts the countdown back to the full period so the title matches the next redraw.
            TempoParaExecutarAtualizacao = new DateTime(1, 1, 1).AddMinutes(TempoParaExecutarAtualizacaoEmMinutos);

            // Each tick moves every quadrant on to its next view, so the dashboard cycles through
            // the views of each quadrant.
            AtualizaQuadranteUm();
            AtualizaQuadranteDois();
            AtualizaQuadranteTres();
            AtualizaQuadranteQuatro();
            AtualizaSize();
        }

        /// <summary>
        /// Same pattern as the other three Filtro handlers: the dialog opens only for a view with a
        /// positive handle, and the dashboard is reloaded either way.
        /// </summary>
        private void btnFiltroQuadranteUm_Click(object sender, EventArgs e)
        {
            var visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteUmHandleVisaoAtiva);

            if (visao.Handle > 0) 
                using (var formBiDashboardFiltro = new FormBiDashboardFiltro())
                {
                    formBiDashboardFiltro.Titulo = $"Filtro de {visao.Titulo}";
                    formBiDashboardFiltro.HandleVisao = visao.Handle;
                    formBiDashboardFiltro.ShowDialog();
                }

            // Load creates a new pair of timers, so the running pair is stopped first to keep only
            // one pair ticking.
            TimerExecucao.Stop();
            TimerTempoParaExecutarAtualizacao.Stop();

            // Rerunning Load fetches the dashboard again, redraws every quadrant and restarts the
            // countdown from the full period.
            FormBiDashboard_Load(null, null);
        }

        private void btnFiltroQuadranteDois_Click(object sender, EventArgs e)
        {
            var visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteDoisHandleVisaoAtiva);

            if (visao.Handle > 0)
                using (var formBiDashboardFiltro = new FormBiDashboardFiltro())
                {
                    formBiDashboardFiltro.Titulo = $"Filtro de {visao.Titulo}";
                    formBiDashboardFiltro.HandleVisao = visao.Handle;
                    formBiDashboardFiltro.ShowDialog();
                }

            TimerExecucao.Stop();
            TimerTempoParaExecutarAtualizacao.Stop();

            FormBiDashboard_Load(null, null);
        }

        private void btnFiltroQuadranteTres_Click(object sender, EventArgs e)
        {
            var visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteTresHandleVisaoAtiva);

            if (visao.Handle > 0)
                using (var formBiDashboardFiltro = new FormBiDashboardFiltro())
                {
                    formBiDashboardFiltro.Titulo = $"Filtro de {visao.Titulo}";
                    formBiDashboardFiltro.HandleVisao = visao.Handle;
                    formBiDashboardFiltro.ShowDialog();
                }

            TimerExecucao.Stop();
            TimerTempoParaExecutarAtualizacao.Stop();

            FormBiDashboard_Load(null, null);
        }

        private void btnFiltroQuadranteQuatro_Click(object sender, EventArgs e)
        {
            var visao = DashboardBLL.GetVisaoPorHandle(Dashboard.QuadranteQuatroHandleVisaoAtiva);

            if (visao.Handle > 0)
                using (var formBiDashboardFiltro = new FormBiDashboardFiltro())
                {
                    formBiDashboardFiltro.Titulo = $"Filtro de {visao.Titulo}";
                    formBiDashboardFiltro.HandleVisao = visao.Handle;
                    formBiDashboardFiltro.ShowDialog();
                }

            TimerExecucao.Stop();
            TimerTempoParaExecutarAtualizacao.Stop();

            FormBiDashboard_Load(null, null);
        }

        /// <summary>
        /// Draws the view that follows the one now shown and returns its handle for the caller to
        /// store. Example with handles [10, 20, 30]: current 20 gives 30, current 30 wraps to 10,
        /// and a handle not in the list, such as 0, leaves idAtual at 0 and gives 20. With a single
        /// view, that view is always chosen. A null or empty list leaves the panel untouched and
        /// returns the handle unchanged.
        /// </summary>
        private int AtualizaQuadrante(PanelControl painel, List<Visao> visoes, int handleVisaoEmExibicao, ContextMenuStrip contextMenu)
        {
            var res = handleVisaoEmExibicao;

            if (visoes != null && visoes.Any())
            {
                var idAtual = 0;
                // Linear search; the first matching handle wins.
                for (int i = 0; i < visoes.Count(); i++)
                    if (visoes[i].Handle == handleVisaoEmExibicao)
                    {
                        idAtual = i;
                        break;
                    }

                // Past the last view the index wraps around to the first.
                var visao = (idAtual + 1) >= visoes.Count() ? visoes[0] : visoes[idAtual + 1];
                res = visao.Handle;

                // The quadrant's context menu is handed to the chart builder so that
                // right-clicking the chart offers that quadrant's Filtro item.
                var graficoUm = DashboardBLL.MontaGrafico(visao, GlobalUsuario.Usuario.Handle, contextMenu);

                // Clearing first keeps exactly one chart in the panel.
                painel.Controls.Clear();
                painel.Controls.Add(graficoUm as Control);
            }

            return res;
        }

        private void AtualizaQuadranteUm()
        {
            // The returned handle becomes the starting point of the next rotation and the input to
            // AtualizaSize.
            Dashboard.QuadranteUmHandleVisaoAtiva = AtualizaQuadrante(pnlQuadranteUm, Dashboard.QuadranteUmVisoes, Dashboard.QuadranteUmHandleVisaoAtiva, contextMenuQuadranteUm);
        }

        private void AtualizaQuadranteDois()
        {
            Dashboard.QuadranteDoisHandleVisaoAtiva = AtualizaQuadrante(pnlQuadranteDois, Dashboard.QuadranteDoisVisoes, Dashboard.QuadranteDoisHandleVisaoAtiva, contextMenuQuadranteDois);
        }

        private void AtualizaQuadranteTres()
        {
            Dashboard.QuadranteTresHandleVisaoAtiva = AtualizaQuadrante(pnlQuadranteTres, Dashboard.QuadranteTresVisoes, Dashboard.QuadranteTresHandleVisaoAtiva, contextMenuQuadranteTres);
        }

        private void AtualizaQuadranteQuatro()
        {
            Dashboard.QuadranteQuatroHandleVisaoAtiva = AtualizaQuadrante(pnlQuadranteQuatro, Dashboard.QuadranteQuatroVisoes, Dashboard.QuadranteQuatroHandleVisaoAtiva, contextMenuQuadranteQuatro);
        }

        private void FormBiDashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers are created together in Load, so testing one covers both; they are null
            // when Load closed the form over an invalid parameter.
            if (TimerExecucao != null)
            {
                TimerExecucao.Stop();
                TimerTempoParaExecutarAtualizacao.Stop();
            }
        }

        /// <summary>
        /// Splits the form into equal rows and columns before AtualizaSize collapses empty
        /// quadrants. Example: 800 x 600 gives a top row 300 high and both splitters at 390.
        /// </summary>
        private void FormBiDashboard_Resize(object sender, EventArgs e)
        {
            var largurra = Width;
            var hetght = Height;

            // pnlQuadranteTresEQuatro is docked to the top and holds quadrants one and two, so its
            // height sets the top row, and the bottom container fills the rest.
            pnlQuadranteTresEQuatro.Height = (hetght / 2);
            pnlQuadranteTresEQuatro.SplitterPosition = (largurra / 2) - 10;

            pnlQuadranteUmEDois.SplitterPosition = (largurra / 2) - 10;

            AtualizaSize();
        }

        /// <summary>
        /// Collapses the quadrants whose active handle is zero, so that the charts that remain take
        /// their space.
        /// </summary>
        private void AtualizaSize()
        {
            var largurra = Width;
            var hetght = Height;

            // The checks cover every mix of shown and empty quadrants except all four shown and
            // none shown, and those two keep the layout left by Resize.
            if (this.Dashboard != null)
            {
                /* QUADRANTE (1, 2, 3) */
                if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    // Quadrant four is empty, so the bottom splitter moves to the full width and
                    // quadrant three takes the bottom row.
                    pnlQuadranteUmEDois.SplitterPosition = largurra;
                }
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    // Quadrant three is empty, so the bottom splitter moves to the left edge and
                    // quadrant four takes the bottom row.
                    pnlQuadranteUmEDois.SplitterPosition = 0;
                }
                /* QUADRANTE (2, 3, 4) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    // In the top container, which holds quadrants one and two, the splitter at
                    // full width gives the row to quadrant one.
                    pnlQuadranteTresEQuatro.SplitterPosition = largurra;
                }
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    pnlQuadranteTresEQuatro.SplitterPosition = 0;
                }
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    // A top row of height 0 lets the bottom container, docked to fill, take the
                    // whole height.
                    pnlQuadranteTresEQuatro.Height = 0;
                }
                /* QUADRANTE (2, 4) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    // Both splitters move to the left edge so that the second quadrant of each row
                    // takes that row.
                    pnlQuadranteUmEDois.SplitterPosition = 0;
                    pnlQuadranteTresEQuatro.SplitterPosition = 0;
                }
                /* QUADRANTE (2, 3) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    pnlQuadranteUmEDois.SplitterPosition = largurra;
                    pnlQuadranteTresEQuatro.SplitterPosition = 0;
                }
                /* QUADRANTE (1, 4) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    pnlQuadranteUmEDois.SplitterPosition = 0;
                    pnlQuadranteTresEQuatro.SplitterPosition = largurra;
                }
                /* QUADRANTE (1, 3) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    pnlQuadranteUmEDois.SplitterPosition = largurra;
                    pnlQuadranteTresEQuatro.SplitterPosition = largurra;
                }
                /* QUADRANTE (1, 2) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    // Quadrants three and four are empty, so the top row takes the form's full
                    // height.
                    pnlQuadranteTresEQuatro.Height = hetght;
                }
                /* QUADRANTE (1) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva > 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    pnlQuadranteTresEQuatro.SplitterPosition = largurra;
                    pnlQuadranteTresEQuatro.Height = hetght;
                    // No method in this class sets Visible back to true, so the hidden container
                    // stays hidden for the rest of the form's life.
                    pnlQuadranteUmEDois.Visible = false;
                }
                /* QUADRANTE (2) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva > 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    pnlQuadranteTresEQuatro.SplitterPosition = 0;
                    pnlQuadranteTresEQuatro.Height = hetght;
                    pnlQuadranteUmEDois.Visible = false;
                }

                /* QUADRANTE (3) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva > 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva == 0)
                {
                    pnlQuadranteUmEDois.SplitterPosition = largurra;
                    // The bottom container is docked to fill, and once the top container is hidden
                    // it takes the space whatever this height is.
                    pnlQuadranteUmEDois.Height = 0;
                    pnlQuadranteTresEQuatro.Visible = false;
                }
                /* QUADRANTE (4) */
                else if (this.Dashboard.QuadranteUmHandleVisaoAtiva == 0 & this.Dashboard.QuadranteDoisHandleVisaoAtiva == 0 & this.Dashboard.QuadranteTresHandleVisaoAtiva == 0 & this.Dashboard.QuadranteQuatroHandleVisaoAtiva > 0)
                {
                    pnlQuadranteUmEDois.SplitterPosition = 0;
                    // The height is set to the form's height, but the docked fill of the bottom
                    // container decides its size once the top container is hidden.
                    pnlQuadranteUmEDois.Height = hetght;
                    pnlQuadranteTresEQuatro.Visible = false;
                }
            }
        }
    }
}
