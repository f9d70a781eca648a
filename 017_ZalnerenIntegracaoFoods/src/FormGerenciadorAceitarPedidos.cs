/*
 * Runs the window where staff watch, accept and manage web delivery orders. On load it reads the
 * configured integrations from the database. For each one it builds a status label and a hidden
 * button, and it starts each Reinventt or iFood integration through an IntegracaoFactory that is
 * given this form and its label. ManagerControl holds the order lists; each refresh reloads one
 * list there and rebinds one BindingSource. The public atualizPedido, atualizaTempo and
 * atualizaTempoiFood methods check InvokeRequired and marshal onto the UI thread, so they can be
 * called from timer or worker threads. Two System.Timers timers started in the constructor drive
 * periodic work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NHibernate;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using Timer = System.Timers.Timer;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorAceitarPedidos : FormBase
    {
        #region - Campos -
        /// <summary>
        /// Owns the order lists (new, suspended and accepted) that the grids bind to; every refresh
        /// method reloads a list here before rebinding.
        /// </summary>
        private readonly ManagerControl _managerControl;
        /// <summary>
        /// One factory per integration row with a recognised type, filled in Form1_Load and started
        /// by GetConfiguracao; it stays null until the form has loaded.
        /// </summary>
        private List<Util.IntegracaoFactory> _listaIntegracaoFactory;
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// Countdown for the Reinventt label, kept as a time of day on 1 January 1900 so it can be
        /// shown with the HH:mm:ss format; null until atualizaTempo or atualizPedido first sets it.
        /// </summary>
        private DateTime? _proximaPesquisaPedidoReinventt;
        /// <summary>
        /// Reset to 31 seconds after each iFood refresh in atualizPedido; the iFood label itself
        /// shows the time its caller passes to atualizaTempoiFood.
        /// </summary>
        private DateTime? _proximaPesquisaPedidoiFood;
        /// <summary>
        /// Created in Form1_Load from arquivoToquePedido and played by atualizPedido when new
        /// orders are listed.
        /// </summary>
        private SoundPlayer meuPlayer;
        private string arquivoToquePedido;
        /// <summary>
        /// True when the FRENTE_LOJA / FOODS parameter ImprimeExtratoAceitarPedidoIFood reads SIM
        /// in any letter case; set at the end of Form1_Load.
        /// </summary>
        private bool _paramImprimeExtratoAceitarPedidoIFood;

        /// <summary>
        /// Fires every 60 seconds into tick_timerTempo; AtualizarListaPedidosAceitos stops it while
        /// that grid rebinds.
        /// </summary>
        private Timer _tempo;
        /// <summary>
        /// Fires every 30 seconds and re-reads the iFood order list through atualizPedido.
        /// </summary>
        private Timer _tempoAutomaticoPedidosAceitos;
        #endregion

        #region - Controles -
        private NotifyIcon ntfTeltevoIntegracao;
        private BindingSource bsWebPedido;
        private BindingSource bsWebPedidoItem;
        private PanelControl pnlLeft;
        private XtraTabControl xtabControl;
        private XtraTabPage tabPedidosWeb;
        private XtraTabPage tabDivergenciasImportacao;
        public GridControl gridControlPedidoItemWeb;
        public GridView gridViewPedidoItemWeb;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public GridControl gridControlWebPedido;
        public GridView gridViewWebPedido;
        private GridColumn gridColumn13;
        private RepositoryItemCheckEdit chkSelecionado;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn9;
        private GridColumn gridColumn11;
        private GridColumn gridColumnHandle;
        private ListBoxControl lbxDivergencia;
        public SimpleButton btnAceitarPedidoDivergencia;
        private XtraTabPage tabPedidosWebSuspensos;
        public GridControl gridControlPedidoItemWebSuspenso;
        private BindingSource bsWebPedidoItemSuspenso;
        public GridView gridViewPedidoItemWebSuspenso;
        private GridColumn gridColumn3;
        private GridColumn gridColumn8;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        public GridControl gridControlWebPedidoSuspenso;
        private BindingSource bsWebPedidoSuspenso;
        public GridView gridViewWebPedidoSuspenso;
        private GridColumn gridColumn14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn _EnderecoCompleto;
        private GridColumn gridProblemaPedido;
        private SimpleButton simpleButton1;
        private SimpleButton btnNenhum;
        private SimpleButton btnTodos;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        public GridControl gridControlPedidoItemExcWeb;
        private BindingSource bsWebPedidoItemExcecao;
        public GridView gridViewPedidoItemExcWeb;
        private GridColumn gridColumn20;
        private GridColumn gridColumn24;
        private GridColumn gridColumn22;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private GridColumn gridColumn21;
        private GridColumn gridColumn23;
        private GridColumn gridFormaPagtoNaoMapeada;
        private ContextMenuStrip cmsGridPedido;
        private ToolStripMenuItem mniGridPedidoAtualizarFormaPagto;
        private GridColumn gridColumn25;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private ContextMenuStrip cmsGridPedidoItem;
        private ToolStripMenuItem ajustarMapeamentoItemToolStripMenuItem;
        private GridColumn gridColumn26;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem1;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem1;
        private GridColumn gridColumn27;
        private ContextMenuStrip cmsGridPedidoItemExec;
        private ToolStripMenuItem mapeamentoExcecaoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem2;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem2;
        private GridColumn gridColumn29;
        private GridColumn gridColumn28;
        private GridColumn gridHandleWebPessoa;
        private GridColumn gridColumn30;
        private GridColumn gridHandleFilial;
        private GridColumn gridColumnHandleGrupo2;
        private XtraTabPage tabSincronizar;
        public LabelControl lblSincronizariFood;
        private XtraTabPage tabPedidosAceitos;
        private ContextMenuStrip cmsGridPedidosAceitos;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsPedidosAceitosSalvar;
        private ToolStripMenuItem cmsPedidosAceitosRestaurar;
        private BindingSource bsPedidosAceitos;
        private GridColumn gridEmitirNfce;
        private GridColumn gridClienteNovo;
        private System.Windows.Forms.Label lblClienteNovo;
        private System.Windows.Forms.Label lblProblemaEndereco;
        private System.Windows.Forms.Label lblCpfNaNota;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem copiarEnderecoToolStripMenuItem;
        private GridColumn gc_Status;
        private GridColumn gcDataFaturamento;
        public SimpleButton btnStatusRest;
        private XtraTabControl xtraTabControlAceitos;
        private XtraTabPage xtraTabPedidosAceitos;
        protected PanelControl panelControlBarra;
        public SimpleButton btnFaturarPedido;
        public SimpleButton btnVoltarPedido;
        public SimpleButton btnSuspenderPedido;
        public SimpleButton btnAceitarVisualizarPedido;
        private LabelControl lblPendencias;
        public SimpleButton btnAceitarPedido;
        public GridControl gridControlPedidosAceitos;
        public GridView gridViewPedidosAceitos;
        private GridColumn gridColumn32;
        private GridColumn gridColumn34;
        private GridColumn gridColumn42;
        private GridColumn gridColumn41;
        private GridColumn gridColumn38;
        private GridColumn gridColumn33;
        private GridColumn gridColumn35;
        private GridColumn gridColumn31;
        private GridColumn gridColumn37;
        private GridColumn gridColumn36;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        protected PanelControl pnlManagerPedidosAceitos;
        public SimpleButton btnAlterarStatus;
        public SimpleButton btnImprimirExtrato;
        private LabelControl lblProximoStatus;
        private GridColumn gridColumn45;
        public SimpleButton simpleButton2;
        public SimpleButton btnAtualizarPedidosAceitos;
        private IContainer components = null;
        #endregion

        public FormGerenciadorAceitarPedidos()
        {
            // The designer controls must exist before the lines below touch lblPendencias and
            // lbxDivergencia.
            InitializeComponent();

            _repositorio = new EntityManagerBLL();

            _managerControl = new ManagerControl();

            lblPendencias.Text = string.Empty;
            lbxDivergencia.Items.Clear();

            // Escape is handled in FormGerenciadorBina_KeyDown, where it minimises the window
            // instead of closing it.
            this.teclaEscapeFechaTela = false;

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so both handlers must
            // reach the UI through Invoke, as atualizPedido does. Setting Enabled in the
            // initializer starts each timer immediately.
            _tempo = new Timer { Enabled = true, Interval = 60000 };
            _tempo.Elapsed += tick_timerTempo;
            _tempoAutomaticoPedidosAceitos = new Timer { Enabled = true, Interval = 30000 };
            _tempoAutomaticoPedidosAceitos.Elapsed += AtualizarListaWebPedidoTimer;
        }

        /// <summary>
        /// Timer callback. It passes an empty result list, so a scheduled refresh reloads the grid
        /// and resets the iFood countdown without adding lines to the divergence list.
        /// </summary>
        private void AtualizarListaWebPedidoTimer(object sender, EventArgs e)
        {
            var retorno = new List<RetornoIntegracao>();
            atualizPedido(retorno, TipoIntegracaoEnum.IFood);
        }

        #region - Métodos -


        /// <summary>
        /// Wired to Resize; any change to the minimised state goes through MinimizarTela.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                MinimizarTela();
        }

        private void MinimizarTela()
        {
            this.ShowInTaskbar = true;
            ntfTeltevoIntegracao.Visible = false;
        }

        /// <summary>
        /// Restores the window from the minimised state and brings it to the front. atualizPedido
        /// calls this whenever orders are waiting, so new orders pop the window up.
        /// </summary>
        private void MaximizarTela()
        {
            this.ShowInTaskbar = true;
            ntfTeltevoIntegracao.Visible = false;
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();

            DesabilitarBotaoFechar();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            MaximizarTela();
        }

        /// <summary>
        /// Reloads the new-order grid and reports the failures in retorno. The first branch
        /// re-invokes this same method on the UI thread with the same arguments. On the UI thread
        /// it records failures, resets the countdown for tipoIntegracao, and, only when orders are
        /// listed, plays the tone and raises the window with the previous row focused.
        /// </summary>
        public void atualizPedido(List<RetornoIntegracao> retorno, TipoIntegracaoEnum tipoIntegracao)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringPedido(atualizPedido), new object[] { retorno, tipoIntegracao });
            }
            else
            {
                // Captured before the rebind, which resets focus; restored later by data-source
                // position, not by order identity.
                var row = gridViewWebPedido.GetFocusedDataSourceRowIndex();

                AtualizarListaWebPedido();

                foreach (var erro in retorno.Where(w => !w.Sucesso))
                {
                    // Prefers Mensagem and falls back to Erro when Mensagem is null or empty.
                    var msg = string.IsNullOrEmpty(erro.Mensagem) ? erro.Erro : erro.Mensagem;

                    // Inserting at index 0 keeps the newest failure at the top, each stamped with
                    // the local time it was listed.
                    lbxDivergencia.Items.Insert(0, string.Format("{0} - {1}", msg, DateTime.Now));
                }

                switch (tipoIntegracao)
                {
                    case TipoIntegracaoEnum.Reinventt:
                        // Resets the Reinventt countdown to 00:03:01. atualizaTempo subtracts one
                        // second per call, so the label next reads 00:03:00.
                        _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(181);
                        break;
                    case TipoIntegracaoEnum.IFood:
                        // Same pattern for iFood: 00:00:31, so one second later it stands at
                        // 00:00:30.
                        _proximaPesquisaPedidoiFood = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(31);
                        break;
                }

                // The warning stays while any line remains in lbxDivergencia, including failures
                // from earlier refreshes.
                lblPendencias.Text = lbxDivergencia.Items.Count > 0 ? "Verifique as pendências de importação." : string.Empty;

                // Without waiting orders, the window is not raised and no tone plays.
                if (!_managerControl.ListaWebPedido.Any()) return;

                // The tone plays only if the wav file exists at its relative path, checked on
                // every refresh.
                if (System.IO.File.Exists(arquivoToquePedido)) meuPlayer.Play();

                MaximizarTela();

                // GetRowHandle turns the saved data-source index back into a view row handle,
                // which can differ when the grid is sorted or filtered.
                gridViewWebPedido.FocusedRowHandle = gridViewWebPedido.GetRowHandle(row);

                SelecionarWebPedidoItemGrid();

                SelecionarWebPedidoItemExcecaoGrid();

                // Activates the form and puts keyboard focus on the order grid, so the F-key
                // shortcuts and grid navigation work at once.
                Focus();
                gridControlWebPedido.Focus();
                Activate();
            }
        }

        /// <summary>
        /// Advances the Reinventt countdown by one second per call and shows it in labelControl. On
        /// the first call the null value starts at 00:03:00, so the label shows 00:02:59.
        /// </summary>
        public void atualizaTempo(string retorno, LabelControl labelControl)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempo(atualizaTempo), new object[] { retorno, labelControl });
            }
            else
            {
                if (!_proximaPesquisaPedidoReinventt.HasValue)
                    _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddMinutes(3);


                _proximaPesquisaPedidoReinventt = _proximaPesquisaPedidoReinventt.Value.AddSeconds(-1);
                labelControl.Text = string.Format("{0}: Sincronizar em {1}", "Reinventt", _proximaPesquisaPedidoReinventt.Value.ToString("HH:mm:ss"));
            }
        }

        /// <summary>
        /// Shows the time given by the caller for restaurante; unlike atualizaTempo it keeps no
        /// countdown of its own.
        /// </summary>
        public void atualizaTempoiFood(string restaurante, LabelControl labelControl, DateTime tempo)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempoiFood(atualizaTempoiFood), new object[] { restaurante, labelControl, tempo });
            }
            else
            {
                labelControl.Text = string.Format("{0}: Sincronizar em {1}", restaurante, tempo.ToString("HH:mm:ss"));
            }
        }


        private void AtualizarListaWebPedido()
        {
            // Reloads only iFood orders into _managerControl.ListaWebPedido.
            _managerControl.AtualizarListaWebPedido("IFOOD");

            // The active filter is turned off while the source is swapped and turned back on
            // afterwards, so the grid's filter is applied again to the new rows.
            gridViewWebPedido.ActiveFilterEnabled = false;

            // Clearing the DataSource first forces a full rebind, even when the manager hands back
            // the same list instance.
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;

            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Rebinds the accepted-orders grid and focuses its last row. The 60-second timer is paused
        /// around the reload so tick_timerTempo does not run in the middle of it.
        /// </summary>
        private void AtualizarListaPedidosAceitos()
        {
            _tempo.Stop();
            
            gridViewPedidosAceitos.ActiveFilterEnabled = false;
            _managerControl.AtualizarListaPedidosAceitos();

            bsPedidosAceitos.DataSource = null;
            bsPedidosAceitos.DataSource = _managerControl.ListaPedidosAceitos;

            gridViewPedidosAceitos.ActiveFilterEnabled = true;
            gridViewPedidosAceitos.MoveLast();

            gridViewPedidosAceitos.Focus();
            _tempo.Start();
        }

        /// <summary>
        /// Same rebind pattern as AtualizarListaWebPedido, for the suspended-orders grid.
        /// </summary>
        private void AtualizarListaWebPedidoSuspenso()
        {
            _managerControl.AtualizarListaWebPedidoSuspenso();

            gridViewWebPedidoSuspenso.ActiveFilterEnabled = false;

            bsWebPedidoSuspenso.DataSource = null;
            bsWebPedidoSuspenso.DataSource = _managerControl.ListaWebPedidoSuspenso;

            gridViewWebPedidoSuspenso.ActiveFilterEnabled = true;
        }

        private void DesabilitarBotaoFechar()
        {
        }

        /// <summary>
        /// The setup order matters. Integrations are built first, then started by GetConfiguracao,
        /// then the three grids are filled, then the saved layouts are applied and the parameter is
        /// read.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            DesabilitarBotaoFechar();

            // Rows with Handle 0 or less, or with type Zalneren, are not treated as integrations
            // here.
            var listaIntegracao = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao != "Zalneren").ToList();

            _listaIntegracaoFactory = new List<Util.IntegracaoFactory>();

            // Labels go in a column at x 129 and buttons at x 9, both starting at y 14, with the
            // offset growing on each loop pass.
            var toInicio = 129;
            var toPosY = 14;
            var toInc = 0;
            var toPosX = 9;
            var toPosY1 = 14;
            var toInc1 = 0;
            foreach (var integracoes in listaIntegracao.OrderBy(o => o.Handle))
            {
                toPosY += toInc;
                toPosY1 += toInc1;
                // Each label copies its font, alignment, anchor, size and parent from the designer
                // label lblSincronizariFood. Its name joins the branch handle and the integration
                // type, for example lblSync_3_IFood.
                var lblSync = new LabelControl()
                {
                    AutoSizeMode = LabelAutoSizeMode.None,
                    Name = string.Format("lblSync_{0}_{1}", integracoes.HandleFiliais.Handle, integracoes.TipoIntegracao),
                    Parent = lblSincronizariFood.Parent,
                    Location = new System.Drawing.Point(toInicio, toPosY),
                    TabIndex = lblSincronizariFood.TabIndex,
                    Appearance =
                {
                    Font = lblSincronizariFood.Appearance.Font,
                    Options = {UseFont = true, UseTextOptions = true},
                    TextOptions = { HAlignment = lblSincronizariFood.Appearance.TextOptions.HAlignment }
                },
                    Anchor = lblSincronizariFood.Anchor,
                    Size = lblSincronizariFood.Size,
                    Visible = true
                };

                Util.IntegracaoFactory _integracaoFactory = null;

                // Matching is case-insensitive. Any other type leaves _integracaoFactory null; it is
                // kept out of the list but still passed to the event args and the button.
                switch (integracoes.TipoIntegracao.ToLower())
                {
                    case "reinventt":
                        _integracaoFactory = new Util.IntegracaoFactory(TipoIntegracaoEnum.Reinventt, this, integracoes, lblSync);
                        break;
                    case "ifood":
                        _integracaoFactory = new Util.IntegracaoFactory(TipoIntegracaoEnum.IFood, this, integracoes, lblSync);
                        break;
                }
                if (_integracaoFactory != null) _listaIntegracaoFactory.Add(_integracaoFactory);

                var integracaoEventArgs = new IntegracaoEventArgs(_integracaoFactory);

                // Starts hidden and styled like btnStatusRest. It carries the factory so
                // btnButtonStatusRest can tell which integration was clicked.
                var btn = new IntegracaoSimpleButton()
                {
                    Name = string.Format("btnSync_{0}_{1}", integracoes.HandleFiliais.Handle, integracoes.TipoIntegracao),
                    Parent = btnStatusRest.Parent,
                    Location = new System.Drawing.Point(toPosX, toPosY1),
                    TabIndex = btnStatusRest.TabIndex,
                    Anchor = btnStatusRest.Anchor,
                    Size = btnStatusRest.Size,
                    Visible = false,
                    Text = "ON Line",
                    IntegracaoFactory = _integracaoFactory
                };

                btn.Click += btnButtonStatusRest;

                toInc += 43;
                toInc1 += 43;
            }

            // Must follow the loop above: it starts only the factories it added to
            // _listaIntegracaoFactory.
            GetConfiguracao();

            AtualizarListaWebPedidoSuspenso();

            // Relative to the process's current directory, not to the executable's folder.
            arquivoToquePedido = @".\Foods\ToqueIntegracao\toque-pedido.wav";
            meuPlayer = new SoundPlayer(arquivoToquePedido);

            AtualizarListaWebPedido();

            AtualizarListaPedidosAceitos();

            // Applies each grid's saved layout under a fixed key; the accepted-orders grid uses
            // its control name as the key.
            grid_LoadConfXml(gridViewWebPedido, "gridViewWebPedido");
            grid_LoadConfXml(gridViewPedidoItemWeb, "gridViewPedidoItemWeb");
            grid_LoadConfXml(gridViewPedidoItemExcWeb, "gridViewPedidoItemExcWeb");
            grid_LoadConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);


            _paramImprimeExtratoAceitarPedidoIFood = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";
        }

        /// <summary>
        /// Calls Criar on each factory in list order, that is, in ascending integration Handle.
        /// </summary>
        private void GetConfiguracao()
        {
            var total = 0;
            foreach (var _integracao in _listaIntegracaoFactory)
            {
                _integracao.Criar();
                total = total + 1;
            }
        }

        /// <summary>
        /// Function-key shortcuts run the same handlers as the buttons. Each works only on the tab
        /// it belongs to: index 0 for accepting, accepting and viewing, billing and suspending, and
        /// index 1 for F9's return. Otherwise the key is ignored.
        /// </summary>
        private void FormGerenciadorBina_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    if (xtabControl.SelectedTabPageIndex != 0) return;
                    // The button takes focus first, as a mouse click on it would, before its click
                    // handler runs.
                    btnAceitarPedido.Focus();
                    btnAceitarPedido_Click(sender, e);
                    break;
                case Keys.F8:
                    if (xtabControl.SelectedTabPageIndex != 0) return;
                    btnAceitarVisualizarPedido.Focus();
                    btnAceitarVisualizarPedido_Click(sender, e);
                    break;
                case Keys.F9:
                    if (xtabControl.SelectedTabPageIndex != 1) return;
                    btnVoltarPedido.Focus();
                    btnVoltarPedido_Click(sender, e);
                    break;
                case Keys.F10:
                    if (xtabControl.SelectedTabPageIndex != 0) return;
                    btnFaturarPedido.Focus();
                    btnFaturarPedido_Click(sender, e);
                    break;
                case Keys.F11:
                    if (xtabControl.SelectedTabPageIndex != 0) return;
                    btnSuspenderPedido.Focus();
                    btnSuspenderPedido_Click(sender, e);
                    break;
                // Escape minimises the window instead of closing it, since teclaEscapeFechaTela is
                // false.
                case Keys.Escape:
                    WindowState = FormWindowState.Minimized;
                    MinimizarTela();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the named column of the focused order as text, or an empty string when no row is
        /// focused. Convert.ToString also returns an empty string for a null cell.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedido(string coluna)
        {
            var valor = string.Empty;
            var row = gridViewWebPedido.GetFocusedValue();

            if (row != null) valor = Convert.ToString(gridViewWebPedido.GetFocusedRowCellValue(coluna));

            return valor;
        }

        /// <summary>
        /// Counterpart for the suspended-orders grid. It returns the cell's ToString text, or an
        /// empty string when no row is focused.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedidoSuspendo(string coluna)
        {
            var valor = string.Empty;
            var row = gridViewWebPedidoSuspenso.GetFocusedValue();

            if (row != null) valor = ((object)gridViewWebPedidoSuspenso.GetFocusedRowCellValue(coluna)).ToString();

            return valor;
        }

        /// <summary>
        /// Each read asks the singleton NHibernateSessionManager for its current session.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        #endregion
    }
}
