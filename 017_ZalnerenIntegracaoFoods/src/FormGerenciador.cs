/*
 * Runs an order-receiving screen for delivery integrations. Load reads the integration records and
 * adds a sync label and an "ON Line" button for each one. For iFood records it also builds an
 * IntegracaoFactory, then creates and connects all of them. Those factories and other callers
 * report back through atualizPedido, atualizaTempo and atualizaTempoiFood, which may run off the
 * UI thread and so marshal themselves onto it. These callbacks rebind the grids from the shared
 * ManagerControl, log failures and raise the window. The operator accepts or cancels the selected
 * orders with buttons or function keys; each accepted order runs in its own transaction, is
 * printed and is sent on to FoodyDelivery.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.BLL.FoodyDelivery;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Properties;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Integracao.Foods.Util;
using Zalneren.Util;
using Zalneren.Entity.Foods.Infra;

#endregion

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorReceberPedidos : FormBase
    {
        #region Propriedades

        /// <summary>
        /// Owns the order lists behind every grid (ListaWebPedido, ListaPedidosAceitos,
        /// ListaWebPedidoSuspenso). The grids only display them through their BindingSources after
        /// each Atualizar call.
        /// </summary>
        private readonly ManagerControl _managerControl;
        /// <summary>
        /// Filled in Form1_Load with one factory per iFood integration record, in Handle order.
        /// GetConfiguracao then walks it to create and connect each one.
        /// </summary>
        private List<IntegracaoFactory> _listaIntegracaoFactory;
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// Countdown shown on the sync label, stored as a time of day on 1900-01-01 so that
        /// ToString("HH:mm:ss") prints the time remaining. It stays null until the first
        /// atualizaTempo call.
        /// </summary>
        private DateTime? _proximaPesquisaPedidoReinventt;
        private DateTime? _proximaPesquisaPedidoiFood;
        /// <summary>
        /// Created at the end of Form1_Load from arquivoToquePedido and played by atualizPedido
        /// when new orders are listed.
        /// </summary>
        private SoundPlayer meuPlayer;
        /// <summary>
        /// Relative path, so it resolves against the process working directory. It stays null until
        /// Form1_Load finishes, and File.Exists returns false for null, so no sound plays before
        /// then.
        /// </summary>
        private string arquivoToquePedido;
        /// <summary>
        /// Read once in Form1_Load. It is true only when the parameter value, uppercased, equals
        /// "SIM".
        /// </summary>
        private bool _paramImprimeExtratoAceitarPedidoIFood;

        #endregion

        #region Controles

        private NotifyIcon ntfTeltevoIntegracao;
        protected PanelControl panelControlBarra;
        public SimpleButton btnAceitarPedido;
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
        private LabelControl lblPendencias;
        public SimpleButton btnAceitarVisualizarPedido;
        public SimpleButton btnAceitarPedidoDivergencia;
        public SimpleButton btnSuspenderPedido;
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
        public SimpleButton btnVoltarPedido;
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
        protected PanelControl pnlManagerPedidosAceitos;
        public GridControl gridControlPedidosAceitos;
        private ContextMenuStrip cmsGridPedidosAceitos;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsPedidosAceitosSalvar;
        private ToolStripMenuItem cmsPedidosAceitosRestaurar;
        private BindingSource bsPedidosAceitos;
        public GridView gridViewPedidosAceitos;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private GridColumn gridColumn38;
        private GridColumn gridColumn31;
        public SimpleButton btnImprimirExtrato;
        public SimpleButton btnAlterarStatus;
        public SimpleButton btnFaturarPedido;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridEmitirNfce;
        private GridColumn gridClienteNovo;
        private Label lblClienteNovo;
        private Label lblProblemaEndereco;
        private Label lblCpfNaNota;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem copiarEnderecoToolStripMenuItem;
        private GridColumn gc_Status;
        private GridColumn gcDataFaturamento;
        private GridColumn gridColumn44;
        public SimpleButton btnStatusRest;
        private IContainer components = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Builds the form and its data helpers. It starts with no pending-import message and an
        /// empty divergence list.
        /// </summary>
        public FormGerenciadorReceberPedidos()
        {
            InitializeComponent();
            _repositorio = new EntityManagerBLL();
            _managerControl = new ManagerControl();
            lblPendencias.Text = string.Empty;
            lbxDivergencia.Items.Clear();
            // Escape is handled in FormGerenciadorBina_KeyDown, which minimizes the window
            // instead.
            teclaEscapeFechaTela = false;
        }

        #endregion

        #region Eventos de Tela

        /// <summary>
        /// Reacts only to the minimized state. Restoring the window is done through MaximizarTela,
        /// from the tray icon or a new order.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                MinimizarTela();
        }

        private void MinimizarTela()
        {
            ShowInTaskbar = true;
            ntfTeltevoIntegracao.Visible = false;
        }

        /// <summary>
        /// Restores the window to Normal and brings it to the front. atualizPedido calls this when
        /// orders are waiting, so incoming orders pull the screen forward even if the operator
        /// minimized it.
        /// </summary>
        private void MaximizarTela()
        {
            ShowInTaskbar = true;
            ntfTeltevoIntegracao.Visible = false;
            WindowState = FormWindowState.Normal;
            BringToFront();
            DesabilitarBotaoFechar();
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            MaximizarTela();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Callback for finished integration runs. Each RetornoIntegracao with Sucesso false is
        /// logged, the matching countdown is reset, and the window is raised when orders are
        /// waiting.
        /// </summary>
        public void atualizPedido(List<RetornoIntegracao> retorno, TipoIntegracaoEnum tipoIntegracao)
        {
            // When called from a worker thread, it re-invokes itself on the UI thread with the
            // same arguments and returns. All the grid and control access below therefore happens
            // on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new ControlStringPedido(atualizPedido), retorno, tipoIntegracao);
                return;
            }
            // The focused positions are saved as data-source indexes before rebinding, because
            // AtualizarListaWebPedido resets both BindingSources and the grids lose their focused
            // row. They are restored further down.
            var positionGridFoods = gridViewWebPedido.GetFocusedDataSourceRowIndex();
            var positionGridPedidosAceitos = gridViewPedidosAceitos.GetFocusedDataSourceRowIndex();
            AtualizarListaWebPedido();
            // Failures go to the top of the divergence list, newest first, with a timestamp. The
            // Mensagem text is used, or Erro when Mensagem is null or empty.
            foreach (var valor in retorno.Where(w => !w.Sucesso))
            {
                var mensagem = string.IsNullOrEmpty(valor.Mensagem) ? valor.Erro : valor.Mensagem;
                lbxDivergencia.Items.Insert(0, $"{mensagem} - {DateTime.Now}");
            }
            switch (tipoIntegracao)
            {
                case TipoIntegracaoEnum.Reinventt:
                    // 181 seconds gives 00:03:01. The next atualizaTempo tick subtracts one
                    // second, so the label restarts at 00:03:00, the same value as its first
                    // start.
                    _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(181);
                    break;
                case TipoIntegracaoEnum.IFood:
                    _proximaPesquisaPedidoiFood = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(43);
                    break;
                default:
                    break;
            }
            // Once any failure has been logged, the warning stays, because nothing shown here
            // removes items from lbxDivergencia.
            lblPendencias.Text = lbxDivergencia.Items.Count > 0 ? "Verifique as pendências de importação." : string.Empty;

            // With no pending orders it stops here. No sound plays, the window is not raised and
            // the saved focus is not restored.
            if (!_managerControl.ListaWebPedido.Any())
                return;

            if (File.Exists(arquivoToquePedido))
                meuPlayer.Play();

            MaximizarTela();

            // GetRowHandle turns the saved data-source index back into a row handle. If the list
            // got shorter and the index no longer exists, the grid decides where focus lands.
            gridViewWebPedido.FocusedRowHandle = gridViewWebPedido.GetRowHandle(positionGridFoods);
            gridViewPedidosAceitos.FocusedRowHandle = gridViewPedidosAceitos.GetRowHandle(positionGridPedidosAceitos);
            // Reloads the item and exception-item grids for whichever order is now focused.
            SelecionarWebPedidoItemGrid();
            SelecionarWebPedidoItemExcecaoGrid();
            Focus();
            gridControlWebPedido.Focus();
            Activate();
        }
        
        /// <summary>
        /// Counts the Reinventt countdown down by one second per call, so the caller decides the
        /// tick rate. The first call starts it at 00:03:00. After 00:00:00 it wraps to the previous
        /// day and shows 23:59:59 unless atualizPedido resets it.
        /// </summary>
        public void atualizaTempo(string retorno, LabelControl labelControl)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempo(atualizaTempo), retorno, labelControl);
                return;
            }

            if (!_proximaPesquisaPedidoReinventt.HasValue)
                _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddMinutes(3);

            _proximaPesquisaPedidoReinventt = _proximaPesquisaPedidoReinventt.Value.AddSeconds(-1);

            labelControl.Text = string.Format("Reinventt: Sincronizar em {0}", _proximaPesquisaPedidoReinventt.Value.ToString("HH:mm:ss"));
        }

        /// <summary>
        /// Only formats what the caller passes. The iFood countdown value is kept by the caller,
        /// not by this form.
        /// </summary>
        public void atualizaTempoiFood(string restaurante, LabelControl labelControl, DateTime tempo)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempoiFood(atualizaTempoiFood), restaurante, labelControl, tempo);
                return;
            }

            labelControl.Text = string.Format("{0}: Sincronizar em {1}", restaurante, tempo.ToString("HH:mm:ss"));
        }

        /// <summary>
        /// Reloads pending orders (filtered by "IFOOD") and accepted orders from the manager.
        /// Setting DataSource to null before reassigning forces each grid to rebind even when the
        /// manager returns the same list instance.
        /// </summary>
        private void AtualizarListaWebPedido()
        {
            _managerControl.AtualizarListaWebPedido("IFOOD");
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;

            
            _managerControl.AtualizarListaPedidosAceitos();
            bsPedidosAceitos.DataSource = null;
            bsPedidosAceitos.DataSource = _managerControl.ListaPedidosAceitos;
        }

        /// <summary>
        /// Same null-then-assign rebind as AtualizarListaWebPedido, but for the suspended-orders
        /// grid. Load calls it once.
        /// </summary>
        private void AtualizarListaWebPedidoSuspenso()
        {
            _managerControl.AtualizarListaWebPedidoSuspenso();
            bsWebPedidoSuspenso.DataSource = null;
            bsWebPedidoSuspenso.DataSource = _managerControl.ListaWebPedidoSuspenso;
        }

        private void DesabilitarBotaoFechar()
        {
        }
        #endregion

        #region Eventos da Tela
        /// <summary>
        /// Builds the per-integration controls before GetConfiguracao connects anything. The
        /// connected factories can report back through atualizPedido and atualizaTempoiFood, so the
        /// controls must already exist.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            DesabilitarBotaoFechar();
            // Integrations with Handle 0 or below and those of type "Zalneren" are excluded.
            var integracoes = _repositorio.Consultar<Integracoes>(c => c.Handle > 0 && c.TipoIntegracao != "Zalneren").ToList();
            // Rebuilt on each load. The loop below adds only the iFood factories.
            _listaIntegracaoFactory = new List<IntegracaoFactory>();
            // Used as the X coordinate of each new label. controleY2 plays the same role for the
            // buttons.
            var controleY = 129;
            var soma1AddY = 14;
            var soma2AddY = 0;

            var controleY2 = 9;
            var soma1AddY2 = 14;
            var soma2AddY2 = 0;

            // Y positions grow by a growing step: soma2 rises by 43 each pass and is added to
            // soma1 first. Three records therefore land at Y = 14, 57 (14+43) and 143 (57+86).
            foreach (var intConfig in integracoes.OrderBy(o => o.Handle))
            {
                soma1AddY = soma1AddY + soma2AddY;
                soma1AddY2 = soma1AddY2 + soma2AddY2;

                // Setting Parent adds the label to the container that holds lblSincronizariFood.
                // It copies that label's font, alignment, anchor and size so each sync label looks
                // like the template.
                var lbl = new LabelControl
                {
                    AutoSizeMode = LabelAutoSizeMode.None,
                    Name = string.Format("lblSync_{0}_{1}", intConfig.HandleFiliais.Handle, intConfig.TipoIntegracao),
                    Parent = lblSincronizariFood.Parent,
                    Location = new Point(controleY, soma1AddY),
                    TabIndex = lblSincronizariFood.TabIndex
                };
                lbl.Appearance.Font = lblSincronizariFood.Appearance.Font;
                lbl.Appearance.Options.UseFont = true;
                lbl.Appearance.Options.UseTextOptions = true;
                lbl.Appearance.TextOptions.HAlignment = lblSincronizariFood.Appearance.TextOptions.HAlignment;
                lbl.Anchor = lblSincronizariFood.Anchor;
                lbl.Size = lblSincronizariFood.Size;
                lbl.Visible = true;


                IntegracaoFactory integracaoFactory = null;
                // The match ignores case because the type is lowercased first. Only "ifood" builds
                // a factory, so Reinventt and unknown types still get a label and a button, but
                // their factory is null.
                switch (intConfig.TipoIntegracao.ToLower())
                {
                    case "reinventt":
                        break;
                    case "ifood":
                        integracaoFactory = new IntegracaoFactory(TipoIntegracaoEnum.IFood, this, intConfig, lbl);
                        break;
                    default:
                        break;
                }
                
                // One entry per iFood integration, in the same order. GetConfiguracao later calls
                // Criar and Conectar on each.
                if (integracaoFactory != null) _listaIntegracaoFactory.Add(integracaoFactory);

                var integracaoEventArgs = new IntegracaoEventArgs(integracaoFactory);

                // Cloned from btnStatusRest in the same way the label is cloned. It stores its
                // factory, which may be null, so the shared btnButtonStatusRest handler can tell
                // which integration was clicked.
                var btnStatusRestIntegracao = new IntegracaoSimpleButton
                {
                    Name = string.Format("btnSync_{0}_{1}", intConfig.HandleFiliais.Handle, intConfig.TipoIntegracao),
                    Parent = btnStatusRest.Parent,
                    Location = new Point(controleY2, soma1AddY2),
                    TabIndex = btnStatusRest.TabIndex,
                    Anchor = btnStatusRest.Anchor,
                    Size = btnStatusRest.Size,
                    Visible = true,
                    Text = "ON Line",
                    IntegracaoFactory = integracaoFactory
                };

                btnStatusRestIntegracao.Click += btnButtonStatusRest;

                // Both offsets advance together, so each button stays level with its label.
                soma2AddY += 43;
                soma2AddY2 += 43;
            }

            // Restores the saved column layouts of the four grids by their stored names before any
            // data is bound.
            base.grid_LoadConfXml(gridViewWebPedido, "gridViewWebPedido");
            base.grid_LoadConfXml(gridViewPedidoItemWeb, "gridViewPedidoItemWeb");
            base.grid_LoadConfXml(gridViewPedidoItemExcWeb, "gridViewPedidoItemExcWeb");
            base.grid_LoadConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);
            GetConfiguracao();
            AtualizarListaWebPedidoSuspenso();

            // The player is created here, after the factories have been connected. Until this line
            // arquivoToquePedido is null and atualizPedido skips the sound.
            arquivoToquePedido = ".\\Foods\\ToqueIntegracao\\toque-pedido.wav";
            meuPlayer = new SoundPlayer(arquivoToquePedido);

            _paramImprimeExtratoAceitarPedidoIFood = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";
        }

        /// <summary>
        /// Creates and then connects each factory, in list order. An exception from either call
        /// stops the loop, and the later integrations stay unconnected.
        /// </summary>
        private void GetConfiguracao()
        {
            var total = 0;
            foreach (var item in _listaIntegracaoFactory)
            {
                item.Criar();
                item.Conectar();
                total++;
            }
        }

        /// <summary>
        /// F4, F8, F10 and F11 act only on the first tab and F9 only on the second. On any other
        /// tab the key does nothing. Focusing the button before calling its handler gives the same
        /// focus state as a mouse click.
        /// </summary>
        private void FormGerenciadorBina_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    if (this.xtabControl.SelectedTabPageIndex != 0) return;
                    this.btnAceitarPedido.Focus();
                    btnAceitarPedido_Click(sender, e);
                    break;
                case Keys.F8:
                    if (this.xtabControl.SelectedTabPageIndex != 0) return;
                    this.btnAceitarVisualizarPedido.Focus();
                    btnAceitarVisualizarPedido_Click(sender, e);
                    break;
                case Keys.F9:
                    if (this.xtabControl.SelectedTabPageIndex != 1) return;
                    this.btnVoltarPedido.Focus();
                    btnVoltarPedido_Click(sender, e);
                    break;
                case Keys.F10:
                    if (this.xtabControl.SelectedTabPageIndex != 0) return;
                    this.btnFaturarPedido.Focus();
                    btnFaturarPedido_Click(sender, e);
                    break;
                case Keys.F11:
                    if (this.xtabControl.SelectedTabPageIndex != 0) return;
                    this.btnSuspenderPedido.Focus();
                    btnSuspenderPedido_Click(sender, e);
                    break;
                // Escape minimizes the window instead of closing it.
                case Keys.Escape:
                    WindowState = FormWindowState.Minimized;
                    MinimizarTela();
                    break;
            }
        }

        /// <summary>
        /// Returns the named column of the focused pending order as text. It returns an empty
        /// string when no row is focused, which shows up as a null focused value.
        /// </summary>
        private String getValorRegistroPosicionadoNoGridPedido(string coluna)
        {
            var selectedRowHandlesGdv = string.Empty;
            var focusedValue = gridViewWebPedido.GetFocusedValue();
            if (focusedValue != null)
                selectedRowHandlesGdv = gridViewWebPedido.GetFocusedRowCellValue(coluna).ToString();

            return selectedRowHandlesGdv;
        }

        /// <summary>
        /// Same lookup as getValorRegistroPosicionadoNoGridPedido, applied to the suspended-orders
        /// grid.
        /// </summary>
        private String getValorRegistroPosicionadoNoGridPedidoSuspendo(string coluna)
        {
            var selectedRowHandlesGdv = string.Empty;
            var focusedValue = gridViewWebPedidoSuspenso.GetFocusedValue();
            if (focusedValue != null)
                selectedRowHandlesGdv = gridViewWebPedidoSuspenso.GetFocusedRowCellValue(coluna).ToString();

            return selectedRowHandlesGdv;
        }

        /// <summary>
        /// Fetches the session from the shared NHibernateSessionManager instance on each access.
        /// </summary>
        private static NHibernate.ISession NHibernateSession => NHibernateSessionManager.Instance.GetSession();

        /// <summary>
        /// Needs at least one selected row and a confirmation first. It then handles "Liberado"
        /// orders as acceptances and "Cancelado" orders as cancellations; orders with any other
        /// status are left as they are.
        /// </summary>
        private void btnAceitarPedido_Click(object sender, EventArgs e)
        {
            var countSelected = getQtdRegistrosSelecionados();
            if (!(countSelected > 0))
            {
                ControlMessage.ShowMessage("Não foi selecionado nenhum pedido para aceitação.");
                return;
            }

            if (!ControlMessage.ShowMessageConfirmation("Deseja aceitar os pedidos selecionados?"))
                return;

            // Silences the new-order sound as soon as the operator acts.
            meuPlayer.Stop();
            var retorno = _managerControl.GetListaWebPedidoSelecionado(gridViewWebPedido);
            foreach (var pedido in retorno.Where(w => w.Status == "Liberado"))
            {
                // A non-empty string from the validation is a reason to skip: it is shown, and the
                // loop moves on to the next order.
                var validarPedidoParaAceitacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validarPedidoParaAceitacao))
                {
                    ControlMessage.ShowMessage(validarPedidoParaAceitacao);
                    continue;
                }

                // Each accepted order gets its own transaction. A failure rolls back only that
                // order and rethrows with the message prefixed, which also stops the orders still
                // waiting after it.
                using (var transaction = _repositorio.GetSession().BeginTransaction())
                {
                    try
                    {
                        transaction.Begin();

                        AceitarPedidoSelecionado(pedido, transaction);
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();

                        throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar pedidos", ex.Message));
                    }
                }
            }

            foreach (var pedido in retorno.Where(w => w.Status == "Cancelado"))
            {
                var validarPedidoParaAceitacao = _managerControl.ValidarPedidoParaAceitacao(pedido);
                if (!string.IsNullOrEmpty(validarPedidoParaAceitacao))
                {
                    ControlMessage.ShowMessage(validarPedidoParaAceitacao);
                    continue;
                }

                try
                {
                    // Cancellations run with no transaction here. The first failure is rethrown
                    // and stops the remaining cancellations.
                    CancelarPedidoSelecionado(pedido);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("{0}. Erro: {1}", "Erro ao atualizar pedidos", ex.Message));
                }
            }

            // Moves the grid selection back to the first row and reloads its items after the lists
            // change.
            gridControlWebPedido.Select();
            gridViewWebPedido.SelectRow(0);
            SelecionarWebPedidoItemGrid();
        }
        /// <summary>
        /// Runs inside the caller's transaction. It accepts the order through the out-parameter
        /// overload, then prints it and forwards it, always using the first returned reference.
        /// </summary>
        private void AceitarPedidoSelecionado(WebPedidoDto pedido, NHibernate.ITransaction transaction)
        {
            var chaveReferenciaOut = "";
            var webPedidoreferencia = AceitarPedidoSelecionado(pedido, transaction, out chaveReferenciaOut);

            // The item print always runs. The order extract goes to the user's extract printer
            // only when the ImprimeExtratoAceitarPedidoIFood parameter was "SIM" at load.
            new FoodsBLL().ImprimirPedidoItem(webPedidoreferencia[0].Handle, false, false, chaveReferenciaOut, false, GlobalUsuario.Usuario.Login, false);
            if (_paramImprimeExtratoAceitarPedidoIFood)
                new FoodsBLL().ImprimirExtratoPedidoTotal(webPedidoreferencia[0].Handle, "Delivery", GlobalUsuario.getImpressoraExtratoUsuario(), false);

            // Only a positive Handle is sent to FoodyDelivery. A failure there is shown as a
            // warning and not rethrown, so it never reaches the caller's rollback.
            if (webPedidoreferencia[0].Handle > 0)
            {
                try
                {
                    var foodyManager = new FoodyDeliveryManager();
                    foodyManager.Enviar(webPedidoreferencia[0].Handle);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion
    }
}
