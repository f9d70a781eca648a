namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesPedido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.BarButtonItem barBtnConferenciaPedMenu;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPedido));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVisualizarRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProposta = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarOS = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.bbiFinalizar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItemExtra = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItemComplementar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOcultar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOsPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerarSolicitacaoCompra = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSincronizarPedidosWeb = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMovPed = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDescontoPorItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAlterarGrupoGerencial = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConsultarNota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImpressaoGrafica = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImpressaoFormato = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOrdemProducaoIncluir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOrdemProducaoConsultar = new DevExpress.XtraBars.BarButtonItem();
            this.bsiProducao = new DevExpress.XtraBars.BarSubItem();
            this.bbiAnomalias = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barmFinanceiro = new DevExpress.XtraBars.BarManager(this.components);
            this.barBtnFinanceiroAlterar = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFinanceiroConsultar = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinanceiro = new DevExpress.XtraEditors.DropDownButton();
            this.popupFinanceiro = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.selecionarVáriosPedidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bbiSelecionarVariosPedidos = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelecionarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbi_Usuario = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAlterarStatus = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            barBtnConferenciaPedMenu = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnSelecionarTodos);
            this.panelControlBarra.Controls.Add(this.btnDesmarcarTodos);
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnFinanceiro);
            this.panelControlBarra.Controls.Add(this.btnFaturar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnGerarOS);
            this.panelControlBarra.Controls.Add(this.btnEnviarEmail);
            this.panelControlBarra.Controls.Add(this.btnProposta);
            this.panelControlBarra.Controls.Add(this.btnVisualizarRelatorio);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizarRelatorio, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnProposta, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarEmail, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarOS, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFinanceiro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMenu, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesmarcarTodos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSelecionarTodos, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSelecionado,
            this.gridColumn1,
            this.gridColumn16,
            this.gridColumn12,
            this.gridColumn17,
            this.gridColumn14,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn15,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn18,
            this.gridColumn36,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn37,
            this.gridColumn38});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPes_RowStyle);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.lblInfo);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblInfo, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gridControlPes.Size = new System.Drawing.Size(790, 471);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            this.btnReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "fil_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome Pessoa";
            this.gridColumn4.FieldName = "pessoa";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            this.gridColumn4.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Fin";
            this.gridColumn5.FieldName = "financeiro";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Situação";
            this.gridColumn6.FieldName = "f_situacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.FieldName = "total";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0:n}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            // 
            // btnVisualizarRelatorio
            // 
            this.btnVisualizarRelatorio.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizarRelatorio.Location = new System.Drawing.Point(702, 5);
            this.btnVisualizarRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisualizarRelatorio.Name = "btnVisualizarRelatorio";
            this.btnVisualizarRelatorio.Size = new System.Drawing.Size(53, 30);
            this.btnVisualizarRelatorio.TabIndex = 61;
            this.btnVisualizarRelatorio.Tag = "-1";
            this.btnVisualizarRelatorio.Text = "&Visualizar";
            this.btnVisualizarRelatorio.ToolTip = "Visualizar o Pedido";
            this.btnVisualizarRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnVisualizarRelatorio.Click += new System.EventHandler(this.btnVisualizarRelatorio_Click);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Ped.Ext";
            this.gridColumn8.FieldName = "pedido_externo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 14;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Vendedor";
            this.gridColumn9.FieldName = "vendedor";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 15;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Data Canc.";
            this.gridColumn10.FieldName = "canc_data";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 16;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Prazo Ent.";
            this.gridColumn11.FieldName = "validade";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 17;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Ordem de Serviço";
            this.gridColumn13.FieldName = "os_handle";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Modelo";
            this.gridColumn14.FieldName = "modelo";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // btnProposta
            // 
            this.btnProposta.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProposta.Location = new System.Drawing.Point(650, 5);
            this.btnProposta.Margin = new System.Windows.Forms.Padding(0);
            this.btnProposta.Name = "btnProposta";
            this.btnProposta.Size = new System.Drawing.Size(52, 30);
            this.btnProposta.TabIndex = 60;
            this.btnProposta.Tag = "-1";
            this.btnProposta.Text = "&Proposta";
            this.btnProposta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProposta.Click += new System.EventHandler(this.btnProposta_Click);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Desconto";
            this.gridColumn15.FieldName = "total_desconto";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total_desconto", "{0:n}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Location = new System.Drawing.Point(505, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(50, 30);
            this.btnDuplicar.TabIndex = 57;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Pedido";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Origem";
            this.gridColumn16.FieldName = "gpe_handle_origem";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Sequência";
            this.gridColumn17.FieldName = "sequencia";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Oculto";
            this.gridColumn18.FieldName = "oculto";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            // 
            // btnFaturar
            // 
            this.btnFaturar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturar.Location = new System.Drawing.Point(404, 5);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(49, 30);
            this.btnFaturar.TabIndex = 54;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTip = "Faturar o Pedido";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturar.Click += new System.EventHandler(this.btnFaturar_Click);
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Controle Pessoa";
            this.gridColumn19.FieldName = "pes_handle";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            this.gridColumn19.Width = 97;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Código Pessoa";
            this.gridColumn20.FieldName = "codigo";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            this.gridColumn20.Width = 89;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Location = new System.Drawing.Point(453, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(52, 30);
            this.btnCancelar.TabIndex = 56;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "Ca&ncelar";
            this.btnCancelar.ToolTip = "Cancelar o Pedido";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGerarOS
            // 
            this.btnGerarOS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarOS.Location = new System.Drawing.Point(555, 5);
            this.btnGerarOS.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerarOS.Name = "btnGerarOS";
            this.btnGerarOS.Size = new System.Drawing.Size(55, 30);
            this.btnGerarOS.TabIndex = 58;
            this.btnGerarOS.Tag = "-1";
            this.btnGerarOS.Text = "&Gerar OS";
            this.btnGerarOS.ToolTip = "Gerar OS do Pedido";
            this.btnGerarOS.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerarOS.Click += new System.EventHandler(this.btnGerarOS_Click);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Tipo Pedido";
            this.gridColumn12.FieldName = "tipopedido";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 150;
            // 
            // barmMenu
            // 
            this.barmMenu.DockingEnabled = false;
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiFinalizar,
            this.bbiItemExtra,
            this.bbiItemComplementar,
            this.bbiOcultar,
            this.bbiOsPedido,
            this.bbiGerarSolicitacaoCompra,
            this.bbiSincronizarPedidosWeb,
            this.bbiMovPed,
            this.bbiDescontoPorItem,
            this.bbiAlterarGrupoGerencial,
            this.bbiConsultarFinanceiro,
            this.bbiConsultarNota,
            this.bbiImpressaoGrafica,
            this.bbiImpressaoFormato,
            this.bbiOrdemProducaoIncluir,
            this.bbiOrdemProducaoConsultar,
            this.bsiProducao,
            this.bbiAnomalias,
            this.bbiSelecionarVariosPedidos,
            this.bbi_Usuario,
            this.bbiAlterarStatus,
            barBtnConferenciaPedMenu});
            this.barmMenu.MaxItemId = 44;
            // 
            // bbiFinalizar
            // 
            this.bbiFinalizar.Caption = "Finalizar";
            this.bbiFinalizar.Id = 13;
            this.bbiFinalizar.Name = "bbiFinalizar";
            this.bbiFinalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFinalizar_ItemClick);
            // 
            // bbiItemExtra
            // 
            this.bbiItemExtra.Caption = "Item Extra";
            this.bbiItemExtra.Hint = "Item Extra";
            this.bbiItemExtra.Id = 11;
            this.bbiItemExtra.Name = "bbiItemExtra";
            this.bbiItemExtra.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiItemExtra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItemExtra_ItemClick);
            // 
            // bbiItemComplementar
            // 
            this.bbiItemComplementar.Caption = "Item Complementar";
            this.bbiItemComplementar.Id = 12;
            this.bbiItemComplementar.Name = "bbiItemComplementar";
            this.bbiItemComplementar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiItemComplementar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIteComplementar_ItemClick);
            // 
            // bbiOcultar
            // 
            this.bbiOcultar.Caption = "Ocultar";
            this.bbiOcultar.Id = 14;
            this.bbiOcultar.Name = "bbiOcultar";
            this.bbiOcultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOcultar_ItemClick);
            // 
            // bbiOsPedido
            // 
            this.bbiOsPedido.Caption = "O.s Pedido";
            this.bbiOsPedido.Id = 15;
            this.bbiOsPedido.Name = "bbiOsPedido";
            this.bbiOsPedido.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiOsPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOsPedido_ItemClick);
            // 
            // bbiGerarSolicitacaoCompra
            // 
            this.bbiGerarSolicitacaoCompra.Caption = "Gerar Solicitação de Compra";
            this.bbiGerarSolicitacaoCompra.Id = 16;
            this.bbiGerarSolicitacaoCompra.Name = "bbiGerarSolicitacaoCompra";
            this.bbiGerarSolicitacaoCompra.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiGerarSolicitacaoCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerarSolicitacaoCompra_ItemClick);
            // 
            // bbiSincronizarPedidosWeb
            // 
            this.bbiSincronizarPedidosWeb.Caption = "Sincronizar Pedidos Web";
            this.bbiSincronizarPedidosWeb.Id = 17;
            this.bbiSincronizarPedidosWeb.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Sincronizar;
            this.bbiSincronizarPedidosWeb.Name = "bbiSincronizarPedidosWeb";
            this.bbiSincronizarPedidosWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSincronizarPedidosWeb_ItemClick);
            // 
            // bbiMovPed
            // 
            this.bbiMovPed.Caption = "Movimentos do Pedido";
            this.bbiMovPed.Id = 18;
            this.bbiMovPed.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiMovPed.Name = "bbiMovPed";
            this.bbiMovPed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMovPed_ItemClick);
            // 
            // bbiDescontoPorItem
            // 
            this.bbiDescontoPorItem.Caption = "Desconto Por Item";
            this.bbiDescontoPorItem.Id = 19;
            this.bbiDescontoPorItem.Name = "bbiDescontoPorItem";
            this.bbiDescontoPorItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDescontoPorItem_ItemClick);
            // 
            // bbiAlterarGrupoGerencial
            // 
            this.bbiAlterarGrupoGerencial.Caption = "Alterar Grupo Gerencial";
            this.bbiAlterarGrupoGerencial.Id = 28;
            this.bbiAlterarGrupoGerencial.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.bbiAlterarGrupoGerencial.Name = "bbiAlterarGrupoGerencial";
            this.bbiAlterarGrupoGerencial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarGrupoGerencial_ItemClick);
            // 
            // bbiConsultarFinanceiro
            // 
            this.bbiConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbiConsultarFinanceiro.Id = 29;
            this.bbiConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarFinanceiro.Name = "bbiConsultarFinanceiro";
            this.bbiConsultarFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarFinanceiro_ItemClick);
            // 
            // bbiConsultarNota
            // 
            this.bbiConsultarNota.Caption = "Consultar Nota";
            this.bbiConsultarNota.Id = 30;
            this.bbiConsultarNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarNota.Name = "bbiConsultarNota";
            this.bbiConsultarNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarNota_ItemClick);
            // 
            // bbiImpressaoGrafica
            // 
            this.bbiImpressaoGrafica.Caption = "Impressão Gráfica";
            this.bbiImpressaoGrafica.Id = 31;
            this.bbiImpressaoGrafica.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImpressaoGrafica.Name = "bbiImpressaoGrafica";
            this.bbiImpressaoGrafica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImpressaoGrafica_ItemClick);
            // 
            // bbiImpressaoFormato
            // 
            this.bbiImpressaoFormato.Caption = "Impressão Formato";
            this.bbiImpressaoFormato.Id = 32;
            this.bbiImpressaoFormato.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImpressaoFormato.Name = "bbiImpressaoFormato";
            this.bbiImpressaoFormato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImpressaoFormato_ItemClick);
            // 
            // bbiOrdemProducaoIncluir
            // 
            this.bbiOrdemProducaoIncluir.Caption = "Incluir Ordens de Produção";
            this.bbiOrdemProducaoIncluir.Id = 33;
            this.bbiOrdemProducaoIncluir.Name = "bbiOrdemProducaoIncluir";
            this.bbiOrdemProducaoIncluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOrdemProducaoIncluir_ItemClick);
            // 
            // bbiOrdemProducaoConsultar
            // 
            this.bbiOrdemProducaoConsultar.Caption = "Consultar Ordens de Produção";
            this.bbiOrdemProducaoConsultar.Id = 34;
            this.bbiOrdemProducaoConsultar.Name = "bbiOrdemProducaoConsultar";
            this.bbiOrdemProducaoConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOrdemProducaoConsultar_ItemClick);
            // 
            // bsiProducao
            // 
            this.bsiProducao.Caption = "Produção";
            this.bsiProducao.Id = 35;
            this.bsiProducao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOrdemProducaoIncluir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOrdemProducaoConsultar)});
            this.bsiProducao.Name = "bsiProducao";
            // 
            // bbiAnomalias
            // 
            this.bbiAnomalias.Caption = "Anomalias";
            this.bbiAnomalias.Id = 37;
            this.bbiAnomalias.Name = "bbiAnomalias";
            this.bbiAnomalias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAnomalias_ItemClick);
            // 
            // gridColumnSelecionado
            // 
            this.gridColumnSelecionado.Caption = " ";
            this.gridColumnSelecionado.ColumnEdit = this.chkSelecionado;
            this.gridColumnSelecionado.FieldName = "Selecionado";
            this.gridColumnSelecionado.Name = "gridColumnSelecionado";
            this.gridColumnSelecionado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnSelecionado.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnSelecionado.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumnSelecionado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnSelecionado.Width = 34;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            this.chkSelecionado.ValueChecked = "SIM";
            this.chkSelecionado.ValueUnchecked = "NÂO";
            // 
            // selecionarVáriosPedidosToolStripMenuItem
            // 
            this.selecionarVáriosPedidosToolStripMenuItem.Name = "selecionarVáriosPedidosToolStripMenuItem";
            this.selecionarVáriosPedidosToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // bbiSelecionarVariosPedidos
            // 
            this.bbiSelecionarVariosPedidos.Caption = "Selecionar Vários Pedidos";
            this.bbiSelecionarVariosPedidos.Id = 40;
            this.bbiSelecionarVariosPedidos.Name = "bbiSelecionarVariosPedidos";
            this.bbiSelecionarVariosPedidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSelecionarVariosPedidos_ItemClick);
            // 
            // btnSelecionarTodos
            // 
            this.btnSelecionarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelecionarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnSelecionarTodos.Location = new System.Drawing.Point(227, 5);
            this.btnSelecionarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelecionarTodos.Name = "btnSelecionarTodos";
            this.btnSelecionarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnSelecionarTodos.TabIndex = 62;
            this.btnSelecionarTodos.Tag = "-1";
            this.btnSelecionarTodos.ToolTip = "Selecionar todos os pedidos para impressão";
            this.btnSelecionarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSelecionarTodos.Click += new System.EventHandler(this.btnSelecionarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDesmarcarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(197, 5);
            this.btnDesmarcarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnDesmarcarTodos.TabIndex = 63;
            this.btnDesmarcarTodos.Tag = "-1";
            this.btnDesmarcarTodos.ToolTip = "Desmarcar todos os pedidos para impressão";
            this.btnDesmarcarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Motivo Canc.";
            this.gridColumn30.FieldName = "canc_motivo";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 29;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "PlugSales";
            this.gridColumn31.FieldName = "plugsales";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 30;
            // 
            // bbi_Usuario
            // 
            this.bbi_Usuario.Caption = "Usuário";
            this.bbi_Usuario.Hint = "Usuário Responsável pelo Registro";
            this.bbi_Usuario.Id = 41;
            this.bbi_Usuario.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_Usuario.ImageOptions.SvgImage")));
            this.bbi_Usuario.Name = "bbi_Usuario";
            this.bbi_Usuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Usuario_ItemClick);
            // 
            // bbiAlterarStatus
            // 
            this.bbiAlterarStatus.Caption = "Alterar Status";
            this.bbiAlterarStatus.Id = 42;
            this.bbiAlterarStatus.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.bbiAlterarStatus.Name = "bbiAlterarStatus";
            this.bbiAlterarStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarStatus_ItemClick);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Status";
            this.gridColumn32.FieldName = "fst_descricao";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 31;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Intermediador";
            this.gridColumn33.FieldName = "intermediador";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 32;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Número";
            this.gridColumn34.FieldName = "numero";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 33;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Cidade";
            this.gridColumn35.FieldName = "cidade";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 34;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Impresso";
            this.gridColumn36.FieldName = "impresso";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 35;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Conferido";
            this.gridColumn37.FieldName = "pedidoestaconferido";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 36;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Usuário Conferência";
            this.gridColumn38.FieldName = "usuario_conferencia";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 37;
            // 
            // barBtnConferenciaPedMenu
            // 
            barBtnConferenciaPedMenu.Caption = "Conferência";
            barBtnConferenciaPedMenu.Id = 43;
            barBtnConferenciaPedMenu.Name = "btnConferencia";
            barBtnConferenciaPedMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConferencia_ItemClick);
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Location = new System.Drawing.Point(484, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(294, 19);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "Grid em Tamanho Padrão 800 X 600";
            this.lblInfo.Visible = false;
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Location = new System.Drawing.Point(277, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(52, 30);
            this.btnMenu.TabIndex = 51;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarGrupoGerencial),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDescontoPorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItemExtra, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItemComplementar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFinalizar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOcultar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarNota, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarFinanceiro),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMovPed),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOsPedido, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerarSolicitacaoCompra),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiProducao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAnomalias),
            new DevExpress.XtraBars.LinkPersistInfo(barBtnConferenciaPedMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImpressaoFormato, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImpressaoGrafica),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSincronizarPedidosWeb, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSelecionarVariosPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Usuario)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarEmail.Location = new System.Drawing.Point(610, 5);
            this.btnEnviarEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(40, 30);
            this.btnEnviarEmail.TabIndex = 59;
            this.btnEnviarEmail.Tag = "-1";
            this.btnEnviarEmail.Text = "E-&mail";
            this.btnEnviarEmail.ToolTip = "Enviar pedido por e-mail.";
            this.btnEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Cotação";
            this.gridColumn21.FieldName = "cotacao_handle";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 20;
            // 
            // barmFinanceiro
            // 
            this.barmFinanceiro.DockingEnabled = false;
            this.barmFinanceiro.Form = this;
            this.barmFinanceiro.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnFinanceiroAlterar,
            this.barBtnFinanceiroConsultar});
            this.barmFinanceiro.MaxItemId = 16;
            // 
            // barBtnFinanceiroAlterar
            // 
            this.barBtnFinanceiroAlterar.Caption = "Alterar";
            this.barBtnFinanceiroAlterar.Hint = "Alterar ";
            this.barBtnFinanceiroAlterar.Id = 13;
            this.barBtnFinanceiroAlterar.Name = "barBtnFinanceiroAlterar";
            this.barBtnFinanceiroAlterar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFinanceiroAlterar_ItemClick);
            // 
            // barBtnFinanceiroConsultar
            // 
            this.barBtnFinanceiroConsultar.Caption = "Consultar";
            this.barBtnFinanceiroConsultar.Hint = "Consultar";
            this.barBtnFinanceiroConsultar.Id = 11;
            this.barBtnFinanceiroConsultar.Name = "barBtnFinanceiroConsultar";
            this.barBtnFinanceiroConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFinanceiroConsultar_ItemClick);
            // 
            // btnFinanceiro
            // 
            this.btnFinanceiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinanceiro.DropDownControl = this.popupFinanceiro;
            this.btnFinanceiro.Location = new System.Drawing.Point(329, 5);
            this.btnFinanceiro.Name = "btnFinanceiro";
            this.btnFinanceiro.Size = new System.Drawing.Size(75, 30);
            this.btnFinanceiro.TabIndex = 52;
            this.btnFinanceiro.Text = "Financeir&o";
            this.btnFinanceiro.ToolTip = "Alterar e Consultar";
            this.btnFinanceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFinanceiro.Click += new System.EventHandler(this.btnFinanceiro_Click);
            // 
            // popupFinanceiro
            // 
            this.popupFinanceiro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFinanceiroAlterar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFinanceiroConsultar)});
            this.popupFinanceiro.Manager = this.barmFinanceiro;
            this.popupFinanceiro.Name = "popupFinanceiro";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Usu. Inclusão";
            this.gridColumn22.FieldName = "usu_inclusao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 21;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Dt. Inclusão";
            this.gridColumn23.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn23.FieldName = "dt_inclusao";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Usu. Alteração";
            this.gridColumn24.FieldName = "usu_alteracao";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 23;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Dt. Alteração";
            this.gridColumn25.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn25.FieldName = "dt_alteracao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 24;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Grupo Gerencial";
            this.gridColumn26.FieldName = "grg_handle";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 25;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Observação";
            this.gridColumn27.FieldName = "observacao";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 26;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Nome Categoria";
            this.gridColumn28.FieldName = "cat_nome";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 27;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Categoria";
            this.gridColumn29.FieldName = "cat_reduzido";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 28;
            // 
            // FormPesPedido
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormPesPedido";
            this.nameForm = "FormPes";
            this.Text = "";
            this.Load += new System.EventHandler(this.FormPesPedido_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        public DevExpress.XtraEditors.SimpleButton btnVisualizarRelatorio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        public DevExpress.XtraEditors.SimpleButton btnProposta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        public DevExpress.XtraEditors.SimpleButton btnFaturar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        public DevExpress.XtraEditors.SimpleButton btnGerarOS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        private DevExpress.XtraBars.BarButtonItem bbiItemExtra;
        private DevExpress.XtraBars.BarButtonItem bbiItemComplementar;
        private DevExpress.XtraBars.BarButtonItem bbiFinalizar;
        private DevExpress.XtraBars.BarButtonItem bbiOcultar;
        private DevExpress.XtraBars.BarButtonItem bbiOsPedido;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        public DevExpress.XtraEditors.SimpleButton btnEnviarEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraBars.BarManager barmFinanceiro;
        private DevExpress.XtraBars.BarButtonItem barBtnFinanceiroAlterar;
        private DevExpress.XtraBars.BarButtonItem barBtnFinanceiroConsultar;
        private DevExpress.XtraEditors.DropDownButton btnFinanceiro;
        private DevExpress.XtraBars.PopupMenu popupFinanceiro;
        private DevExpress.XtraBars.BarButtonItem bbiGerarSolicitacaoCompra;
        private DevExpress.XtraBars.BarButtonItem bbiSincronizarPedidosWeb;
        private DevExpress.XtraBars.BarButtonItem bbiMovPed;
        private DevExpress.XtraBars.BarButtonItem bbiDescontoPorItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraBars.BarButtonItem bbiAlterarGrupoGerencial;
        private DevExpress.XtraBars.BarButtonItem bbiConsultarNota;
        private DevExpress.XtraBars.BarButtonItem bbiConsultarFinanceiro;
        private DevExpress.XtraBars.BarButtonItem bbiImpressaoGrafica;
        private DevExpress.XtraBars.BarButtonItem bbiImpressaoFormato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraBars.BarButtonItem bbiOrdemProducaoIncluir;
        private DevExpress.XtraBars.BarButtonItem bbiOrdemProducaoConsultar;
        private DevExpress.XtraBars.BarSubItem bsiProducao;
        private DevExpress.XtraBars.BarButtonItem bbiAnomalias;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelecionado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private System.Windows.Forms.ToolStripMenuItem selecionarVáriosPedidosToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem bbiSelecionarVariosPedidos;
        public DevExpress.XtraEditors.SimpleButton btnSelecionarTodos;
        public DevExpress.XtraEditors.SimpleButton btnDesmarcarTodos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraBars.BarButtonItem bbi_Usuario;
        private DevExpress.XtraBars.BarButtonItem bbiAlterarStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
    }
}
