/*
 * Runs the order-manager window for the delivery integrations, one per configured record of type
 * Reinventt or iFood. On load it reads the integration records, builds a status label and button
 * for each one, then creates and connects the recognized integrations. After that it binds the
 * suspended and accepted order lists, restores the saved grid layouts and reads the print
 * parameter. The public methods atualizPedido, atualizaTempo and atualizaTempoiFood can be called
 * from any thread; each re-invokes itself on the UI thread with Invoke before touching controls. A
 * one-minute System.Timers.Timer starts in the constructor and is paused while the accepted-order
 * list reloads. Function keys run the button handlers, but only when the matching tab is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using Newtonsoft.Json;
using NHibernate;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Integracao.Foods.Util;
using Zalneren.Util;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Integracao.Foods
{
    public partial class FormGerenciadorNew : FormBase
    {
        /// <summary>
        /// Holds the order lists the grids show (ListaWebPedido, ListaPedidosAceitos,
        /// ListaWebPedidoSuspenso); each Atualizar* method reloads one of them here and then
        /// rebinds the matching BindingSource.
        /// </summary>
        private readonly ManagerControl _managerControl;

        /// <summary>
        /// Filled in Form1_Load in ascending Handle order, holding only the Reinventt and iFood
        /// records; GetConfiguracao creates and connects the factories in that same order.
        /// </summary>
        private List<IntegracaoFactory> _listaIntegracaoFactory;
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// Countdown stored as a time of day on 1 January 1900, so HH:mm:ss formatting shows the
        /// time left; it is null until atualizaTempo first runs.
        /// </summary>
        private DateTime? _proximaPesquisaPedidoReinventt = null;
        /// <summary>
        /// Set to 00:00:31 by atualizPedido after an iFood result.
        /// </summary>
        private DateTime? _proximaPesquisaPedidoiFood = null;
        /// <summary>
        /// Assigned in Form1_Load together with arquivoToquePedido; before that the path is null,
        /// and File.Exists(null) returns false, so atualizPedido plays nothing.
        /// </summary>
        private SoundPlayer meuPlayer;
        private string arquivoToquePedido;
        /// <summary>
        /// True only when the parameter value, upper-cased, equals "SIM"; any other value leaves it
        /// false.
        /// </summary>
        private bool _paramImprimeExtratoAceitarPedidoIFood;
        /// <summary>
        /// Raises Elapsed on a thread-pool thread rather than the UI thread, every 60000 ms;
        /// Enabled = true in the constructor starts it before the form loads.
        /// </summary>
        private System.Timers.Timer _tempo;
        private System.Timers.Timer _tempoAutomaticoPedidosAceitos;
        /// <summary>
        /// When true, GetConfiguracao returns before any integration is created or connected,
        /// although Form1_Load still builds their labels and buttons.
        /// </summary>
        private bool _naoReceberPedidos = false;
        public FormGerenciadorNew(bool naoReceberPedidos = false)
        {
            _naoReceberPedidos = naoReceberPedidos;
            InitializeComponent();

            _repositorio = new EntityManagerBLL();
            _managerControl = new ManagerControl();

            lblPendencias.Text = string.Empty;
            lbxDivergencia.Items.Clear();

            teclaEscapeFechaTela = false;

            // Because Enabled is set here, the first tick_timerTempo call comes one minute after
            // construction, whether or not Load has finished.
            _tempo = new System.Timers.Timer
            {
                Enabled = true,
                Interval = 60000,
            };
            _tempo.Elapsed += new System.Timers.ElapsedEventHandler(tick_timerTempo);
        }

        /// <summary>
        /// Any resize that leaves the window minimized, by the title bar or by the Escape key, goes
        /// through MinimizarTela.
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
        /// Unlike MinimizarTela, this also restores the Normal state and raises the window, which
        /// is how a new order brings the manager back into view.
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

        /// <summary>
        /// Refreshes the pending-order grid after an integration reports results, logs the
        /// failures, resets the countdown for that integration, and, if orders are pending, plays
        /// the alert and brings the window forward.
        /// </summary>
        public void atualizPedido(List<RetornoIntegracao> retorno, TipoIntegracaoEnum tipoIntegracao)
        {
            if (InvokeRequired)
            {
                // Re-enters this method on the UI thread and blocks the calling thread until it
                // finishes.
                Invoke(new ControlStringPedido(atualizPedido), retorno, tipoIntegracao);
            }
            else
            {
                // Focus is saved as data-source indexes before the rebind below, because rebinding
                // resets the focused row.
                var idxPedidoFocado = gridViewWebPedido.GetFocusedDataSourceRowIndex();
                var idxPedidoAceitoFocado = gridViewPedidosAceitos.GetFocusedDataSourceRowIndex();

                AtualizarListaWebPedido();

                foreach (var falha in retorno.Where(w => !w.Sucesso))
                {
                    // Uses Mensagem when it has text and falls back to Erro when Mensagem is null
                    // or empty.
                    string descricao = string.IsNullOrEmpty(falha.Mensagem) ? falha.Erro : falha.Mensagem;
                    // Inserting at index 0 keeps the newest failure at the top, stamped with local
                    // time.
                    lbxDivergencia.Items.Insert(0, $"{descricao} - {DateTime.Now}");
                }

                switch (tipoIntegracao)
                {
                    case TipoIntegracaoEnum.Reinventt:
                        // 181 seconds is 00:03:01; atualizaTempo subtracts one second before
                        // displaying, so the next label reads 00:03:00.
                        _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(181);
                        break;
                    case TipoIntegracaoEnum.IFood:
                        // 31 seconds is 00:00:31. The iFood label text does not come from this
                        // field: atualizaTempoiFood shows the tempo its caller passes.
                        _proximaPesquisaPedidoiFood = new DateTime(1900, 1, 1, 0, 0, 0).AddSeconds(31);
                        break;
                }

                // The warning stays shown for as long as the divergence list has any entry.
                lblPendencias.Text = lbxDivergencia.Items.Count > 0 ? "Verifique as pendências de importação." : string.Empty;

                // With no pending web orders the method stops here, so no sound plays and the
                // window is not restored or refocused.
                if (!_managerControl.ListaWebPedido.Any())
                    return;

                if (File.Exists(arquivoToquePedido))
                    meuPlayer.Play();

                MaximizarTela();

                // GetRowHandle maps the saved index back to a row handle under the current sort
                // and filter, so the same list position keeps focus; if the list changed, that
                // position may hold a different order.
                gridViewWebPedido.FocusedRowHandle = gridViewWebPedido.GetRowHandle(idxPedidoFocado);
                gridViewPedidosAceitos.FocusedRowHandle = gridViewPedidosAceitos.GetRowHandle(idxPedidoAceitoFocado);

                SelecionarWebPedidoItemGrid();
                SelecionarWebPedidoItemExcecaoGrid();
                this.Focus();
                gridControlWebPedido.Focus();
                Activate();
            }
        }

        /// <summary>
        /// Counts the Reinventt countdown down by one second on each call and writes it into the
        /// given label.
        /// </summary>
        public void atualizaTempo(string retorno, LabelControl labelControl)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempo(atualizaTempo), retorno, labelControl);
            }
            else
            {
                // On the first call the clock starts at 00:03:00 and is decremented at once, so
                // the first text shown is 00:02:59.
                if (!_proximaPesquisaPedidoReinventt.HasValue)
                    _proximaPesquisaPedidoReinventt = new DateTime(1900, 1, 1, 0, 0, 0).AddMinutes(3);

                // There is no lower bound: one second before 00:00:00 is 23:59:59 of the previous
                // day, and that is what the label then shows until atualizPedido resets the clock.
                _proximaPesquisaPedidoReinventt = _proximaPesquisaPedidoReinventt.Value.AddSeconds(-1);
                labelControl.Text = $"Reinventt: Sincronizar em {_proximaPesquisaPedidoReinventt.Value:HH:mm:ss}";
            }
        }

        /// <summary>
        /// Only formats the label; the remaining time is computed by the caller and passed in as
        /// tempo.
        /// </summary>
        public void atualizaTempoiFood(string restaurante, LabelControl labelControl, DateTime tempo)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlStringTempoiFood(this.atualizaTempoiFood), restaurante, labelControl, tempo);
            }
            else
            {
                labelControl.Text = $"{restaurante}: Sincronizar em {tempo:HH:mm:ss}";
            }
        }

        /// <summary>
        /// Reloads the pending orders through the manager with the "IFOOD" argument and rebinds the
        /// grid with its filter off.
        /// </summary>
        private void AtualizarListaWebPedido()
        {
            _managerControl.AtualizarListaWebPedido("IFOOD");
            gridViewWebPedido.ActiveFilterEnabled = false;
            // Clearing DataSource first forces the BindingSource to reset even when the manager
            // hands back the same list instance.
            bsWebPedido.DataSource = null;
            bsWebPedido.DataSource = _managerControl.ListaWebPedido;
            gridViewWebPedido.ActiveFilterEnabled = true;
        }

        /// <summary>
        /// Reloads the accepted orders and leaves the last row focused.
        /// </summary>
        private void AtualizarListaPedidosAceitos()
        {
            // Stopping the timer means no Elapsed event is raised during the rebind; Start
            // afterwards restarts the full 60-second interval.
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
        /// Follows the same rebind pattern as AtualizarListaWebPedido, except that the manager
        /// reloads the list before the grid filter is turned off.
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
        /// The order here matters: the factories must exist before GetConfiguracao connects them,
        /// and the data must be bound before the saved grid layouts are applied.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            DesabilitarBotaoFechar();

            // Only records with a positive Handle are loaded, and those of type "Zalneren" are
            // excluded.
            var integracoes = _repositorio.Consultar<Entity.Integracoes>(c => c.Handle > 0 && c.TipoIntegracao != "Zalneren").ToList();
            _listaIntegracaoFactory = new List<IntegracaoFactory>();

            // x is the left edge of each label and y the left edge of each button; addY1 and addY2
            // are their top edges. Because subtY starts at 0 and becomes 43 after the first pass,
            // rows sit at tops 14, 57, 100 and so on.
            var x = 129;
            var addY1 = 14;
            var subtY1 = 00;
            var y = 9;
            var addY2 = 14;
            var subtY2 = 00;

            foreach (var o in integracoes.OrderBy(o => o.Handle))
            {
                addY1 += subtY1;
                addY2 += subtY2;

                // Each label copies the parent, font, alignment, anchor and size of the designer
                // label lblSincronizariFood. Its name joins the filial handle and the type, for
                // example lblSync_3_iFood.
                LabelControl _lblIfood = new LabelControl();
                _lblIfood.AutoSizeMode = LabelAutoSizeMode.None;
                _lblIfood.Name = $"lblSync_{o.HandleFiliais.Handle}_{o.TipoIntegracao}";
                _lblIfood.Parent = lblSincronizariFood.Parent;
                _lblIfood.Location = new Point(x, addY1);
                _lblIfood.TabIndex = lblSincronizariFood.TabIndex;
                _lblIfood.Appearance.Font = lblSincronizariFood.Appearance.Font;
                _lblIfood.Appearance.Options.UseFont = true;
                _lblIfood.Appearance.Options.UseTextOptions = true;
                _lblIfood.Appearance.TextOptions.HAlignment = lblSincronizariFood.Appearance.TextOptions.HAlignment;
                _lblIfood.Anchor = lblSincronizariFood.Anchor;
                _lblIfood.Size = lblSincronizariFood.Size;
                _lblIfood.Visible = true;

                IntegracaoFactory integracaoFactory = null;
                // The type match is case-insensitive. Other types leave the factory null, kept out
                // of the list.
                switch (o.TipoIntegracao.ToLower())
                {
                    case "reinventt":
                        integracaoFactory = new IntegracaoFactory(TipoIntegracaoEnum.Reinventt, this, o, _lblIfood);
                        break;
                    case "ifood":
                        integracaoFactory = new IntegracaoFactory(TipoIntegracaoEnum.IFood, this, o, _lblIfood);
                        break;
                    default:
                        break;
                }
                // Unrecognized types still get a label and a button below, but no factory in the
                // list, so they are never created or connected.
                if (integracaoFactory != null) _listaIntegracaoFactory.Add(integracaoFactory);

                IntegracaoEventArgs integracaoEventArgs = new IntegracaoEventArgs(integracaoFactory);

                // Built from the designer button btnStatusRest. The button carries its record's
                // factory, which is null for unrecognized types, for the btnButtonStatusRest click
                // handler to use.
                IntegracaoSimpleButton _btnButtonStatusRestaurante = new IntegracaoSimpleButton();
                _btnButtonStatusRestaurante.Name = $"btnSync_{o.HandleFiliais.Handle}_{o.TipoIntegracao}";
                _btnButtonStatusRestaurante.Parent = btnStatusRest.Parent;
                _btnButtonStatusRestaurante.Location = new Point(y, addY2);
                _btnButtonStatusRestaurante.TabIndex = btnStatusRest.TabIndex;
                _btnButtonStatusRestaurante.Anchor = btnStatusRest.Anchor;
                _btnButtonStatusRestaurante.Size = btnStatusRest.Size;
                _btnButtonStatusRestaurante.Visible = true;
                _btnButtonStatusRestaurante.Text = "ON Line";
                _btnButtonStatusRestaurante.IntegracaoFactory = integracaoFactory;
                _btnButtonStatusRestaurante.Click += btnButtonStatusRest;

                subtY1 = 43;
                subtY2 = 43;
            }

            // Runs after every factory is in the list; with naoReceberPedidos set it does nothing.
            GetConfiguracao();

            AtualizarListaWebPedidoSuspenso();

            // A path starting with .\ resolves against the process's current directory, which need
            // not be the executable's folder.
            arquivoToquePedido = @".\Foods\ToqueIntegracao\toque-pedido.wav";
            // SoundPlayer does not read the file here; atualizPedido checks that the file exists
            // before each Play.
            meuPlayer = new SoundPlayer(arquivoToquePedido);

            // This call also pauses and restarts _tempo around the reload.
            AtualizarListaPedidosAceitos();

            grid_LoadConfXml(gridViewWebPedido, nameof(gridViewWebPedido));
            grid_LoadConfXml(gridViewPedidoItemWeb, nameof(gridViewPedidoItemWeb));
            grid_LoadConfXml(gridViewPedidoItemExcWeb, nameof(gridViewPedidoItemExcWeb));
            grid_LoadConfXml(gridViewPedidosAceitos, gridViewPedidosAceitos.Name);

            _paramImprimeExtratoAceitarPedidoIFood = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ImprimeExtratoAceitarPedidoIFood").ToUpper() == "SIM";
        }

        /// <summary>
        /// Calls Criar and then Conectar on each factory in list order, which is ascending record
        /// Handle.
        /// </summary>
        private void GetConfiguracao()
        {
            if (_naoReceberPedidos)
                return;

            int ndx = 0;

            foreach (var o in _listaIntegracaoFactory)
            {
                o.Criar();
                o.Conectar();
                ndx++;
            }
        }
        private System.ComponentModel.IContainer components = null;

        #region Atalhos
        /// <summary>
        /// F4, F8, F10 and F11 act only on tab index 0, and F9 only on tab index 1; on any other
        /// tab the early return ignores the key.
        /// </summary>
        private void FormGerenciadorBina_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //IFood
                case Keys.F4:
                    if (xtabControl.SelectedTabPageIndex != 0)
                        return;
                    // Focus moves to the button first, as a mouse click would, and then its click
                    // handler is called directly.
                    btnAceitarPedido.Focus();
                    btnAceitarPedido_Click(sender, e);
                    break;

                case Keys.F8:
                    if (xtabControl.SelectedTabPageIndex != 0)
                        return;
                    btnAceitarVisualizarPedido.Focus();
                    btnAceitarVisualizarPedido_Click(sender, e);
                    break;

                case Keys.F9:
                    if (xtabControl.SelectedTabPageIndex != 1)
                        return;
                    btnVoltarPedido.Focus();
                    btnVoltarPedido_Click(sender, e);
                    break;
                case Keys.F10:
                    if (xtabControl.SelectedTabPageIndex != 0)
                        return;
                    btnFaturarPedido.Focus();
                    btnFaturarPedido_Click(sender, e);
                    break;
                case Keys.F11:
                    if (xtabControl.SelectedTabPageIndex != 0)
                        return;
                    btnSuspenderPedido.Focus();
                    btnSuspenderPedido_Click(sender, e);
                    break;

                // Sets the Minimized state and then calls MinimizarTela explicitly, so the window
                // is hidden whether or not a Resize event follows.
                case Keys.Escape:
                    WindowState = FormWindowState.Minimized;
                    MinimizarTela();
                    break;

                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
            }
        }
        #endregion

        #region GridView
        /// <summary>
        /// Returns the requested column's text for the focused row, or an empty string when nothing
        /// is focused. The null check looks at the focused cell, not at the requested column.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedido(string coluna)
        {
            var resultado = string.Empty;
            var _registroPosicionadoGrid = gridViewWebPedido.GetFocusedValue();
            if (_registroPosicionadoGrid != null)
                resultado = gridViewWebPedido.GetFocusedRowCellValue(coluna).ToString();

            return resultado;
        }

        /// <summary>
        /// Same lookup as getValorRegistroPosicionadoNoGridPedido, applied to the suspended-orders
        /// grid.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridPedidoSuspendo(string coluna)
        {
            var resultado = string.Empty;
            var _registroPosicionadoGrid = gridViewWebPedidoSuspenso.GetFocusedValue();
            if (_registroPosicionadoGrid != null)
                resultado = gridViewWebPedidoSuspenso.GetFocusedRowCellValue(coluna).ToString();

            return resultado;
        }
        #endregion

        /// <summary>
        /// Each read asks the shared NHibernateSessionManager instance; the form keeps no session
        /// of its own.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #region 🙎 ELEMENTOS DA TELA - Pedidos IFood 📰
        /// <summary>
        /// Tray icon that opens the window on double-click; MinimizarTela and MaximizarTela both
        /// set it to hidden.
        /// </summary>
        private System.Windows.Forms.NotifyIcon ntfTeltevoIntegracao;
        /// <summary>
        /// Rebound to _managerControl.ListaWebPedido by AtualizarListaWebPedido.
        /// </summary>
        private BindingSource bsWebPedido;
        private BindingSource bsWebPedidoItem;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidoItemWeb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraGrid.GridControl gridControlPedidoItemWeb;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewWebPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        public DevExpress.XtraGrid.GridControl gridControlWebPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Its selected tab index, 0 or 1, decides which function keys FormGerenciadorBina_KeyDown
        /// acts on.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtabControl;
        private DevExpress.XtraTab.XtraTabPage tabPedidosWeb;
        private DevExpress.XtraTab.XtraTabPage tabDivergenciasImportacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        /// <summary>
        /// Import failures, newest first, each followed by the local time it was logged.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lbxDivergencia;
        public DevExpress.XtraEditors.SimpleButton btnAceitarPedidoDivergencia;
        private DevExpress.XtraTab.XtraTabPage tabPedidosWebSuspensos;
        public DevExpress.XtraGrid.GridControl gridControlPedidoItemWebSuspenso;
        private BindingSource bsWebPedidoItemSuspenso;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidoItemWebSuspenso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        public DevExpress.XtraGrid.GridControl gridControlWebPedidoSuspenso;
        /// <summary>
        /// Rebound to _managerControl.ListaWebPedidoSuspenso by AtualizarListaWebPedidoSuspenso.
        /// </summary>
        private BindingSource bsWebPedidoSuspenso;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewWebPedidoSuspenso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn _EnderecoCompleto;
        private DevExpress.XtraGrid.Columns.GridColumn gridProblemaPedido;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        public DevExpress.XtraGrid.GridControl gridControlPedidoItemExcWeb;
        private BindingSource bsWebPedidoItemExcecao;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidoItemExcWeb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridFormaPagtoNaoMapeada;
        private ContextMenuStrip cmsGridPedido;
        private ToolStripMenuItem mniGridPedidoAtualizarFormaPagto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private ContextMenuStrip cmsGridPedidoItem;
        private ToolStripMenuItem ajustarMapeamentoItemToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem1;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private ContextMenuStrip cmsGridPedidoItemExec;
        private ToolStripMenuItem mapeamentoExcecaoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem salvarLayoutToolStripMenuItem2;
        private ToolStripMenuItem restaurarLayoutToolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridHandleWebPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridHandleFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandleGrupo2;
        #endregion 🙍‍ ELEMENTOS DA TELA - Pedidos IFood 📰

        #region 🙎 ELEMENTOS DA TELA - Pedidos Reinventt 📰
        private DevExpress.XtraTab.XtraTabPage tabSincronizar;
        /// <summary>
        /// Template for the per-integration countdown labels built in Form1_Load, which copy its
        /// parent, font, alignment, anchor and size.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lblSincronizariFood;

        private DevExpress.XtraTab.XtraTabPage tabPedidosAceitos;
        private ContextMenuStrip cmsGridPedidosAceitos;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsPedidosAceitosSalvar;
        private ToolStripMenuItem cmsPedidosAceitosRestaurar;
        /// <summary>
        /// Rebound to _managerControl.ListaPedidosAceitos by AtualizarListaPedidosAceitos.
        /// </summary>
        private BindingSource bsPedidosAceitos;
        private DevExpress.XtraGrid.Columns.GridColumn gridEmitirNfce;
        private DevExpress.XtraGrid.Columns.GridColumn gridClienteNovo;
        private System.Windows.Forms.Label lblClienteNovo;
        private System.Windows.Forms.Label lblProblemaEndereco;
        private System.Windows.Forms.Label lblCpfNaNota;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem copiarEnderecoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataFaturamento;
        /// <summary>
        /// Template for the per-integration status buttons built in Form1_Load, which copy its
        /// parent, anchor and size.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnStatusRest;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAceitos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPedidosAceitos;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;
        public DevExpress.XtraEditors.SimpleButton btnVoltarPedido;
        public DevExpress.XtraEditors.SimpleButton btnSuspenderPedido;
        public DevExpress.XtraEditors.SimpleButton btnAceitarVisualizarPedido;
        /// <summary>
        /// Shows the pending-import warning whenever lbxDivergencia has entries, and is empty
        /// otherwise.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPendencias;
        public DevExpress.XtraEditors.SimpleButton btnAceitarPedido;
        public DevExpress.XtraGrid.GridControl gridControlPedidosAceitos;
        /// <summary>
        /// Its focused row is saved and restored around each refresh in atualizPedido; after
        /// AtualizarListaPedidosAceitos the last row is focused.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidosAceitos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        protected DevExpress.XtraEditors.PanelControl pnlManagerPedidosAceitos;
        public DevExpress.XtraEditors.SimpleButton btnAlterarStatus;
        public DevExpress.XtraEditors.SimpleButton btnImprimirExtrato;
        private LabelControl lblProximoStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        public SimpleButton simpleButton2;
        #endregion 🙍‍ ELEMENTOS DA TELA - Pedidos Reinventt 📰
    }
}
