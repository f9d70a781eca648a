namespace Zalneren.Forms.Forms.Rotina {
    partial class FormRotProducaoFoodsDesfazer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.grdNotas = new DevExpress.XtraGrid.GridControl();
            this.cmsGridNotas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridNotasExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsNotas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNtaAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNtaHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaFilHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaHoraEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaTipoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNtaNfeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrJuros = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMulta = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemVlrAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemDesconto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSaldo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblDtVenctoIni = new DevExpress.XtraEditors.LabelControl();
            this.lblDtVenctoFim = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.rdgLote = new DevExpress.XtraEditors.RadioGroup();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.pnlGrids = new DevExpress.XtraEditors.PanelControl();
            this.grpLotes = new DevExpress.XtraEditors.GroupControl();
            this.grdLotes = new DevExpress.XtraGrid.GridControl();
            this.cmsGridLotes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridLotesExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridLotesExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridLotesExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridLotesExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridLotesSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridLotesRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsLotes = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFpoAux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnFpoHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoAgrupado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoNtaEntradaPa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFpoNtaSaidaMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pnlManutOrdemProducao = new DevExpress.XtraEditors.PanelControl();
            this.btnFpoDesfazer = new DevExpress.XtraEditors.SimpleButton();
            this.btnFpoTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFpoNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpNotas = new DevExpress.XtraEditors.GroupControl();
            this.pnlManutNota = new DevExpress.XtraEditors.PanelControl();
            this.btnNtaDesfazer = new DevExpress.XtraEditors.SimpleButton();
            this.btnNtaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnNtaNenhum = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotas)).BeginInit();
            this.cmsGridNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrids)).BeginInit();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLotes)).BeginInit();
            this.grpLotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLotes)).BeginInit();
            this.cmsGridLotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutOrdemProducao)).BeginInit();
            this.pnlManutOrdemProducao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotas)).BeginInit();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutNota)).BeginInit();
            this.pnlManutNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 516);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 45);
            this.panelControlBarra.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            this.btnClose.Size = new System.Drawing.Size(30, 35);
            // 
            // btnReport
            // 
            this.btnReport.Size = new System.Drawing.Size(42, 35);
            this.btnReport.Visible = false;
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
            // grdNotas
            // 
            this.grdNotas.ContextMenuStrip = this.cmsGridNotas;
            this.grdNotas.DataSource = this.bsNotas;
            this.grdNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdNotas.EmbeddedNavigator
            // 
            this.grdNotas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNotas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdNotas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdNotas.Location = new System.Drawing.Point(2, 20);
            this.grdNotas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNotas.MainView = this.grdvwNotas;
            this.grdNotas.Name = "grdNotas";
            this.grdNotas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.repositoryItemVlrJuros,
            this.repositoryItemMulta,
            this.repositoryItemVlrAcrescimo,
            this.repositoryItemDesconto,
            this.repositoryItemSaldo});
            this.grdNotas.Size = new System.Drawing.Size(776, 142);
            this.grdNotas.TabIndex = 1;
            this.grdNotas.UseEmbeddedNavigator = true;
            this.grdNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNotas});
            // 
            // cmsGridNotas
            // 
            this.cmsGridNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasExportarExcel,
            this.mniGridNotasExportarTxt,
            this.mniGridNotasExportarPdf,
            this.mniGridNotasExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridNotas.Name = "contextMenuStrip1";
            this.cmsGridNotas.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridNotasExportarExcel
            // 
            this.mniGridNotasExportarExcel.Name = "mniGridNotasExportarExcel";
            this.mniGridNotasExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarExcel.Text = "Exportar para Excel";
            this.mniGridNotasExportarExcel.Click += new System.EventHandler(this.mniGridNotasExportarExcel_Click);
            // 
            // mniGridNotasExportarTxt
            // 
            this.mniGridNotasExportarTxt.Name = "mniGridNotasExportarTxt";
            this.mniGridNotasExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarTxt.Text = "Exportar para Texto";
            this.mniGridNotasExportarTxt.Click += new System.EventHandler(this.mniGridNotasExportarTxt_Click);
            // 
            // mniGridNotasExportarPdf
            // 
            this.mniGridNotasExportarPdf.Name = "mniGridNotasExportarPdf";
            this.mniGridNotasExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarPdf.Text = "Exportar para PDF";
            this.mniGridNotasExportarPdf.Click += new System.EventHandler(this.mniGridNotasExportarPdf_Click);
            // 
            // mniGridNotasExportarHtml
            // 
            this.mniGridNotasExportarHtml.Name = "mniGridNotasExportarHtml";
            this.mniGridNotasExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarHtml.Text = "Exportar para HTML";
            this.mniGridNotasExportarHtml.Click += new System.EventHandler(this.mniGridNotasExportarHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniGridNotasSalvarLayout
            // 
            this.mniGridNotasSalvarLayout.Name = "mniGridNotasSalvarLayout";
            this.mniGridNotasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridNotasSalvarLayout.Click += new System.EventHandler(this.mniGridNotasSalvarLayout_Click);
            // 
            // mniGridNotasRestaurarLayout
            // 
            this.mniGridNotasRestaurarLayout.Name = "mniGridNotasRestaurarLayout";
            this.mniGridNotasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridNotasRestaurarLayout.Click += new System.EventHandler(this.mniGridNotasRestaurarLayout_Click);
            // 
            // grdvwNotas
            // 
            this.grdvwNotas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwNotas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwNotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNtaAuxProc,
            this.gridColumnNtaHandle,
            this.gridColumnNtaFilHandle,
            this.gridColumnNtaNumero,
            this.gridColumnNtaSerie,
            this.gridColumnNtaData,
            this.gridColumnNtaDataEmissao,
            this.gridColumnNtaHoraEmissao,
            this.gridColumnNtaPessoaNome,
            this.gridColumnNtaTipoNota,
            this.gridColumnNtaValor,
            this.gridColumnNtaNfeStatus});
            this.grdvwNotas.GridControl = this.grdNotas;
            this.grdvwNotas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwNotas.Name = "grdvwNotas";
            this.grdvwNotas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwNotas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwNotas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwNotas.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdvwNotas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwNotas.OptionsView.ColumnAutoWidth = false;
            this.grdvwNotas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwNotas.OptionsView.ShowGroupedColumns = true;
            this.grdvwNotas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNtaAuxProc
            // 
            this.gridColumnNtaAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnNtaAuxProc.FieldName = "_AuxProc";
            this.gridColumnNtaAuxProc.Name = "gridColumnNtaAuxProc";
            this.gridColumnNtaAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnNtaAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnNtaAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnNtaAuxProc.Visible = true;
            this.gridColumnNtaAuxProc.VisibleIndex = 0;
            this.gridColumnNtaAuxProc.Width = 27;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            // 
            // gridColumnNtaHandle
            // 
            this.gridColumnNtaHandle.Caption = "Controle";
            this.gridColumnNtaHandle.FieldName = "Handle";
            this.gridColumnNtaHandle.Name = "gridColumnNtaHandle";
            this.gridColumnNtaHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaHandle.Visible = true;
            this.gridColumnNtaHandle.VisibleIndex = 1;
            this.gridColumnNtaHandle.Width = 53;
            // 
            // gridColumnNtaFilHandle
            // 
            this.gridColumnNtaFilHandle.Caption = "Filial";
            this.gridColumnNtaFilHandle.FieldName = "FilHandle.Handle";
            this.gridColumnNtaFilHandle.Name = "gridColumnNtaFilHandle";
            this.gridColumnNtaFilHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaFilHandle.Visible = true;
            this.gridColumnNtaFilHandle.VisibleIndex = 2;
            this.gridColumnNtaFilHandle.Width = 35;
            // 
            // gridColumnNtaNumero
            // 
            this.gridColumnNtaNumero.Caption = "Número";
            this.gridColumnNtaNumero.FieldName = "Numero";
            this.gridColumnNtaNumero.Name = "gridColumnNtaNumero";
            this.gridColumnNtaNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaNumero.Visible = true;
            this.gridColumnNtaNumero.VisibleIndex = 3;
            this.gridColumnNtaNumero.Width = 57;
            // 
            // gridColumnNtaSerie
            // 
            this.gridColumnNtaSerie.Caption = "Série";
            this.gridColumnNtaSerie.FieldName = "Serie";
            this.gridColumnNtaSerie.Name = "gridColumnNtaSerie";
            this.gridColumnNtaSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaSerie.Visible = true;
            this.gridColumnNtaSerie.VisibleIndex = 4;
            this.gridColumnNtaSerie.Width = 34;
            // 
            // gridColumnNtaData
            // 
            this.gridColumnNtaData.Caption = "Data";
            this.gridColumnNtaData.DisplayFormat.FormatString = "d";
            this.gridColumnNtaData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnNtaData.FieldName = "Data";
            this.gridColumnNtaData.Name = "gridColumnNtaData";
            this.gridColumnNtaData.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaData.Visible = true;
            this.gridColumnNtaData.VisibleIndex = 5;
            this.gridColumnNtaData.Width = 52;
            // 
            // gridColumnNtaDataEmissao
            // 
            this.gridColumnNtaDataEmissao.Caption = "Emissão";
            this.gridColumnNtaDataEmissao.DisplayFormat.FormatString = "d";
            this.gridColumnNtaDataEmissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnNtaDataEmissao.FieldName = "DataEmissao";
            this.gridColumnNtaDataEmissao.Name = "gridColumnNtaDataEmissao";
            this.gridColumnNtaDataEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaDataEmissao.Visible = true;
            this.gridColumnNtaDataEmissao.VisibleIndex = 6;
            this.gridColumnNtaDataEmissao.Width = 63;
            // 
            // gridColumnNtaHoraEmissao
            // 
            this.gridColumnNtaHoraEmissao.Caption = "Hora";
            this.gridColumnNtaHoraEmissao.DisplayFormat.FormatString = "HH:mm";
            this.gridColumnNtaHoraEmissao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnNtaHoraEmissao.FieldName = "HoraEmissao";
            this.gridColumnNtaHoraEmissao.Name = "gridColumnNtaHoraEmissao";
            this.gridColumnNtaHoraEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaHoraEmissao.Visible = true;
            this.gridColumnNtaHoraEmissao.VisibleIndex = 7;
            this.gridColumnNtaHoraEmissao.Width = 48;
            // 
            // gridColumnNtaPessoaNome
            // 
            this.gridColumnNtaPessoaNome.Caption = "Nome Pessoa";
            this.gridColumnNtaPessoaNome.FieldName = "PessoaNome";
            this.gridColumnNtaPessoaNome.Name = "gridColumnNtaPessoaNome";
            this.gridColumnNtaPessoaNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaPessoaNome.Visible = true;
            this.gridColumnNtaPessoaNome.VisibleIndex = 8;
            this.gridColumnNtaPessoaNome.Width = 114;
            // 
            // gridColumnNtaTipoNota
            // 
            this.gridColumnNtaTipoNota.Caption = "Tipo Nota";
            this.gridColumnNtaTipoNota.FieldName = "TnoHandle.Descricao";
            this.gridColumnNtaTipoNota.Name = "gridColumnNtaTipoNota";
            this.gridColumnNtaTipoNota.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaTipoNota.Visible = true;
            this.gridColumnNtaTipoNota.VisibleIndex = 9;
            this.gridColumnNtaTipoNota.Width = 81;
            // 
            // gridColumnNtaValor
            // 
            this.gridColumnNtaValor.Caption = "Total Nota";
            this.gridColumnNtaValor.DisplayFormat.FormatString = "N02";
            this.gridColumnNtaValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNtaValor.FieldName = "_TotalNota";
            this.gridColumnNtaValor.Name = "gridColumnNtaValor";
            this.gridColumnNtaValor.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaValor.Visible = true;
            this.gridColumnNtaValor.VisibleIndex = 10;
            this.gridColumnNtaValor.Width = 80;
            // 
            // gridColumnNtaNfeStatus
            // 
            this.gridColumnNtaNfeStatus.Caption = "Status NF-e";
            this.gridColumnNtaNfeStatus.FieldName = "NfeStatus";
            this.gridColumnNtaNfeStatus.Name = "gridColumnNtaNfeStatus";
            this.gridColumnNtaNfeStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnNtaNfeStatus.Visible = true;
            this.gridColumnNtaNfeStatus.VisibleIndex = 11;
            // 
            // repositoryItemVlrJuros
            // 
            this.repositoryItemVlrJuros.AutoHeight = false;
            this.repositoryItemVlrJuros.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemVlrJuros.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.EditFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.Mask.EditMask = "N02";
            this.repositoryItemVlrJuros.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrJuros.Name = "repositoryItemVlrJuros";
            // 
            // repositoryItemMulta
            // 
            this.repositoryItemMulta.AutoHeight = false;
            this.repositoryItemMulta.DisplayFormat.FormatString = "N02";
            this.repositoryItemMulta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.EditFormat.FormatString = "N02";
            this.repositoryItemMulta.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.Mask.EditMask = "N02";
            this.repositoryItemMulta.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemMulta.Name = "repositoryItemMulta";
            // 
            // repositoryItemVlrAcrescimo
            // 
            this.repositoryItemVlrAcrescimo.AutoHeight = false;
            this.repositoryItemVlrAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.EditFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.Mask.EditMask = "N02";
            this.repositoryItemVlrAcrescimo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrAcrescimo.Name = "repositoryItemVlrAcrescimo";
            // 
            // repositoryItemDesconto
            // 
            this.repositoryItemDesconto.AutoHeight = false;
            this.repositoryItemDesconto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemDesconto.DisplayFormat.FormatString = "N02";
            this.repositoryItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.EditFormat.FormatString = "N02";
            this.repositoryItemDesconto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.Mask.EditMask = "N02";
            this.repositoryItemDesconto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemDesconto.Name = "repositoryItemDesconto";
            // 
            // repositoryItemSaldo
            // 
            this.repositoryItemSaldo.AutoHeight = false;
            this.repositoryItemSaldo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSaldo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSaldo.Name = "repositoryItemSaldo";
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregarDados.Location = new System.Drawing.Point(592, 20);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(110, 31);
            this.btnCarregarDados.TabIndex = 8;
            this.btnCarregarDados.Text = "Carregar Lotes";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(218, 34);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 5;
            this.edtDataFim.ToolTip = "Data Vencimento Final";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDtVenctoIni
            // 
            this.lblDtVenctoIni.Location = new System.Drawing.Point(12, 38);
            this.lblDtVenctoIni.Name = "lblDtVenctoIni";
            this.lblDtVenctoIni.Size = new System.Drawing.Size(45, 13);
            this.lblDtVenctoIni.TabIndex = 2;
            this.lblDtVenctoIni.Text = "Data Ini :";
            // 
            // lblDtVenctoFim
            // 
            this.lblDtVenctoFim.Location = new System.Drawing.Point(163, 38);
            this.lblDtVenctoFim.Name = "lblDtVenctoFim";
            this.lblDtVenctoFim.Size = new System.Drawing.Size(49, 13);
            this.lblDtVenctoFim.TabIndex = 4;
            this.lblDtVenctoFim.Text = "Data Fim :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 13);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(63, 9);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(509, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(314, 38);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 6;
            this.lblLote.Text = "Lote :";
            // 
            // rdgLote
            // 
            this.rdgLote.EditValue = "Todos";
            this.rdgLote.Location = new System.Drawing.Point(348, 33);
            this.rdgLote.Name = "rdgLote";
            this.rdgLote.Properties.Columns = 3;
            this.rdgLote.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Individual", "Individual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Agrupado", "Agrupado"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Todos", "Todos")});
            this.rdgLote.Size = new System.Drawing.Size(224, 23);
            this.rdgLote.TabIndex = 7;
            this.rdgLote.ToolTip = "Se é para gerar o lote de produção por nota ou agrupado";
            this.rdgLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(63, 34);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 3;
            this.edtDataIni.ToolTip = "Data Vencimento Final";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtDataIni);
            this.pnlFiltro.Controls.Add(this.rdgLote);
            this.pnlFiltro.Controls.Add(this.lblLote);
            this.pnlFiltro.Controls.Add(this.lkpFilial);
            this.pnlFiltro.Controls.Add(this.lblFilial);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoFim);
            this.pnlFiltro.Controls.Add(this.lblDtVenctoIni);
            this.pnlFiltro.Controls.Add(this.edtDataFim);
            this.pnlFiltro.Controls.Add(this.btnCarregarDados);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(784, 64);
            this.pnlFiltro.TabIndex = 0;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.grpLotes);
            this.pnlGrids.Controls.Add(this.splitterControl1);
            this.pnlGrids.Controls.Add(this.grpNotas);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.Location = new System.Drawing.Point(0, 64);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(784, 452);
            this.pnlGrids.TabIndex = 52;
            // 
            // grpLotes
            // 
            this.grpLotes.Controls.Add(this.grdLotes);
            this.grpLotes.Controls.Add(this.pnlManutOrdemProducao);
            this.grpLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLotes.Location = new System.Drawing.Point(2, 2);
            this.grpLotes.Name = "grpLotes";
            this.grpLotes.Size = new System.Drawing.Size(780, 239);
            this.grpLotes.TabIndex = 3;
            this.grpLotes.Text = "Ordens de Produção";
            // 
            // grdLotes
            // 
            this.grdLotes.ContextMenuStrip = this.cmsGridLotes;
            this.grdLotes.DataSource = this.bsLotes;
            this.grdLotes.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdLotes.EmbeddedNavigator
            // 
            this.grdLotes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdLotes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdLotes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdLotes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdLotes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdLotes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdLotes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdLotes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdLotes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdLotes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdLotes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdLotes.Location = new System.Drawing.Point(2, 20);
            this.grdLotes.LookAndFeel.UseWindowsXPTheme = true;
            this.grdLotes.MainView = this.grdvwLotes;
            this.grdLotes.Name = "grdLotes";
            this.grdLotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5});
            this.grdLotes.Size = new System.Drawing.Size(776, 177);
            this.grdLotes.TabIndex = 2;
            this.grdLotes.UseEmbeddedNavigator = true;
            this.grdLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwLotes});
            // 
            // cmsGridLotes
            // 
            this.cmsGridLotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridLotesExportarExcel,
            this.mniGridLotesExportarTxt,
            this.mniGridLotesExportarPdf,
            this.mniGridLotesExportarHtml,
            this.toolStripMenuItem5,
            this.mniGridLotesSalvarLayout,
            this.mniGridLotesRestaurarLayout});
            this.cmsGridLotes.Name = "contextMenuStrip1";
            this.cmsGridLotes.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridLotesExportarExcel
            // 
            this.mniGridLotesExportarExcel.Name = "mniGridLotesExportarExcel";
            this.mniGridLotesExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesExportarExcel.Text = "Exportar para Excel";
            this.mniGridLotesExportarExcel.Click += new System.EventHandler(this.mniGridLotesExportarExcel_Click);
            // 
            // mniGridLotesExportarTxt
            // 
            this.mniGridLotesExportarTxt.Name = "mniGridLotesExportarTxt";
            this.mniGridLotesExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesExportarTxt.Text = "Exportar para Texto";
            this.mniGridLotesExportarTxt.Click += new System.EventHandler(this.mniGridLotesExportarTxt_Click);
            // 
            // mniGridLotesExportarPdf
            // 
            this.mniGridLotesExportarPdf.Name = "mniGridLotesExportarPdf";
            this.mniGridLotesExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesExportarPdf.Text = "Exportar para PDF";
            this.mniGridLotesExportarPdf.Click += new System.EventHandler(this.mniGridLotesExportarPdf_Click);
            // 
            // mniGridLotesExportarHtml
            // 
            this.mniGridLotesExportarHtml.Name = "mniGridLotesExportarHtml";
            this.mniGridLotesExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesExportarHtml.Text = "Exportar para HTML";
            this.mniGridLotesExportarHtml.Click += new System.EventHandler(this.mniGridLotesExportarHtml_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem5.Text = "-";
            // 
            // mniGridLotesSalvarLayout
            // 
            this.mniGridLotesSalvarLayout.Name = "mniGridLotesSalvarLayout";
            this.mniGridLotesSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridLotesSalvarLayout.Click += new System.EventHandler(this.mniGridLotesSalvarLayout_Click);
            // 
            // mniGridLotesRestaurarLayout
            // 
            this.mniGridLotesRestaurarLayout.Name = "mniGridLotesRestaurarLayout";
            this.mniGridLotesRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridLotesRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridLotesRestaurarLayout.Click += new System.EventHandler(this.mniGridLotesRestaurarLayout_Click);
            // 
            // grdvwLotes
            // 
            this.grdvwLotes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwLotes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwLotes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwLotes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwLotes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwLotes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwLotes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFpoAux,
            this.gridColumnFpoHandle,
            this.gridColumnFpoFilial,
            this.gridColumnFpoData,
            this.gridColumnFpoHora,
            this.gridColumnFpoUsuario,
            this.gridColumnFpoAgrupado,
            this.gridColumnFpoNtaEntradaPa,
            this.gridColumnFpoNtaSaidaMP});
            this.grdvwLotes.GridControl = this.grdLotes;
            this.grdvwLotes.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwLotes.Name = "grdvwLotes";
            this.grdvwLotes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwLotes.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwLotes.OptionsMenu.EnableFooterMenu = false;
            this.grdvwLotes.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grdvwLotes.OptionsPrint.ExpandAllDetails = true;
            this.grdvwLotes.OptionsView.ColumnAutoWidth = false;
            this.grdvwLotes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwLotes.OptionsView.ShowGroupedColumns = true;
            this.grdvwLotes.OptionsView.ShowGroupPanel = false;
            this.grdvwLotes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwLotes_FocusedRowChanged);
            // 
            // gridColumnFpoAux
            // 
            this.gridColumnFpoAux.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnFpoAux.FieldName = "_AuxProc";
            this.gridColumnFpoAux.Name = "gridColumnFpoAux";
            this.gridColumnFpoAux.OptionsColumn.ShowCaption = false;
            this.gridColumnFpoAux.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnFpoAux.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnFpoAux.Visible = true;
            this.gridColumnFpoAux.VisibleIndex = 0;
            this.gridColumnFpoAux.Width = 27;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnFpoHandle
            // 
            this.gridColumnFpoHandle.Caption = "Controle";
            this.gridColumnFpoHandle.FieldName = "Handle";
            this.gridColumnFpoHandle.Name = "gridColumnFpoHandle";
            this.gridColumnFpoHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoHandle.Visible = true;
            this.gridColumnFpoHandle.VisibleIndex = 1;
            this.gridColumnFpoHandle.Width = 53;
            // 
            // gridColumnFpoFilial
            // 
            this.gridColumnFpoFilial.Caption = "Filial";
            this.gridColumnFpoFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFpoFilial.Name = "gridColumnFpoFilial";
            this.gridColumnFpoFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoFilial.Visible = true;
            this.gridColumnFpoFilial.VisibleIndex = 2;
            this.gridColumnFpoFilial.Width = 33;
            // 
            // gridColumnFpoData
            // 
            this.gridColumnFpoData.Caption = "Data";
            this.gridColumnFpoData.DisplayFormat.FormatString = "d";
            this.gridColumnFpoData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFpoData.FieldName = "Data";
            this.gridColumnFpoData.Name = "gridColumnFpoData";
            this.gridColumnFpoData.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoData.Visible = true;
            this.gridColumnFpoData.VisibleIndex = 3;
            this.gridColumnFpoData.Width = 52;
            // 
            // gridColumnFpoHora
            // 
            this.gridColumnFpoHora.Caption = "Hora";
            this.gridColumnFpoHora.DisplayFormat.FormatString = "HH:mm";
            this.gridColumnFpoHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFpoHora.FieldName = "Hora";
            this.gridColumnFpoHora.Name = "gridColumnFpoHora";
            this.gridColumnFpoHora.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoHora.Visible = true;
            this.gridColumnFpoHora.VisibleIndex = 4;
            this.gridColumnFpoHora.Width = 48;
            // 
            // gridColumnFpoUsuario
            // 
            this.gridColumnFpoUsuario.Caption = "Usuário";
            this.gridColumnFpoUsuario.FieldName = "Usuario";
            this.gridColumnFpoUsuario.Name = "gridColumnFpoUsuario";
            this.gridColumnFpoUsuario.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoUsuario.Visible = true;
            this.gridColumnFpoUsuario.VisibleIndex = 5;
            this.gridColumnFpoUsuario.Width = 114;
            // 
            // gridColumnFpoAgrupado
            // 
            this.gridColumnFpoAgrupado.Caption = "Agrupado";
            this.gridColumnFpoAgrupado.FieldName = "Agrupado";
            this.gridColumnFpoAgrupado.Name = "gridColumnFpoAgrupado";
            this.gridColumnFpoAgrupado.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoAgrupado.Visible = true;
            this.gridColumnFpoAgrupado.VisibleIndex = 6;
            this.gridColumnFpoAgrupado.Width = 81;
            // 
            // gridColumnFpoNtaEntradaPa
            // 
            this.gridColumnFpoNtaEntradaPa.Caption = "Nota Entrada PA";
            this.gridColumnFpoNtaEntradaPa.FieldName = "NtaEntradaPa";
            this.gridColumnFpoNtaEntradaPa.Name = "gridColumnFpoNtaEntradaPa";
            this.gridColumnFpoNtaEntradaPa.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoNtaEntradaPa.Visible = true;
            this.gridColumnFpoNtaEntradaPa.VisibleIndex = 7;
            this.gridColumnFpoNtaEntradaPa.Width = 89;
            // 
            // gridColumnFpoNtaSaidaMP
            // 
            this.gridColumnFpoNtaSaidaMP.Caption = "Nota Saída MP";
            this.gridColumnFpoNtaSaidaMP.FieldName = "NtaSaidaMp";
            this.gridColumnFpoNtaSaidaMP.Name = "gridColumnFpoNtaSaidaMP";
            this.gridColumnFpoNtaSaidaMP.OptionsColumn.AllowEdit = false;
            this.gridColumnFpoNtaSaidaMP.Visible = true;
            this.gridColumnFpoNtaSaidaMP.VisibleIndex = 8;
            this.gridColumnFpoNtaSaidaMP.Width = 99;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.repositoryItemSpinEdit4.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit4.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // pnlManutOrdemProducao
            // 
            this.pnlManutOrdemProducao.Controls.Add(this.btnFpoDesfazer);
            this.pnlManutOrdemProducao.Controls.Add(this.btnFpoTodos);
            this.pnlManutOrdemProducao.Controls.Add(this.btnFpoNenhum);
            this.pnlManutOrdemProducao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutOrdemProducao.Location = new System.Drawing.Point(2, 197);
            this.pnlManutOrdemProducao.Name = "pnlManutOrdemProducao";
            this.pnlManutOrdemProducao.Size = new System.Drawing.Size(776, 40);
            this.pnlManutOrdemProducao.TabIndex = 3;
            // 
            // btnFpoDesfazer
            // 
            this.btnFpoDesfazer.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnFpoDesfazer.Location = new System.Drawing.Point(526, 2);
            this.btnFpoDesfazer.Name = "btnFpoDesfazer";
            this.btnFpoDesfazer.Size = new System.Drawing.Size(172, 36);
            this.btnFpoDesfazer.TabIndex = 55;
            this.btnFpoDesfazer.Text = "Desfazer Lote de Produção";
            this.btnFpoDesfazer.ToolTip = "Desfazer os Lotes de Produção selecionados";
            this.btnFpoDesfazer.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFpoDesfazer.Click += new System.EventHandler(this.btnFpoDesfazer_Click);
            // 
            // btnFpoTodos
            // 
            this.btnFpoTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFpoTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnFpoTodos.Location = new System.Drawing.Point(37, 2);
            this.btnFpoTodos.Name = "btnFpoTodos";
            this.btnFpoTodos.Size = new System.Drawing.Size(35, 36);
            this.btnFpoTodos.TabIndex = 3;
            this.btnFpoTodos.ToolTip = "Marcar todos registros";
            this.btnFpoTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFpoTodos.Click += new System.EventHandler(this.btnFpoTodos_Click);
            // 
            // btnFpoNenhum
            // 
            this.btnFpoNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFpoNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnFpoNenhum.Location = new System.Drawing.Point(2, 2);
            this.btnFpoNenhum.Name = "btnFpoNenhum";
            this.btnFpoNenhum.Size = new System.Drawing.Size(35, 36);
            this.btnFpoNenhum.TabIndex = 2;
            this.btnFpoNenhum.ToolTip = "Desmarcar todos registros";
            this.btnFpoNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFpoNenhum.Click += new System.EventHandler(this.btnFpoNenhum_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(2, 241);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(780, 5);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.grdNotas);
            this.grpNotas.Controls.Add(this.pnlManutNota);
            this.grpNotas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpNotas.Location = new System.Drawing.Point(2, 246);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(780, 204);
            this.grpNotas.TabIndex = 4;
            this.grpNotas.Text = "Notas da Ordem de Produção";
            // 
            // pnlManutNota
            // 
            this.pnlManutNota.Controls.Add(this.btnNtaDesfazer);
            this.pnlManutNota.Controls.Add(this.btnNtaTodos);
            this.pnlManutNota.Controls.Add(this.btnNtaNenhum);
            this.pnlManutNota.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutNota.Location = new System.Drawing.Point(2, 162);
            this.pnlManutNota.Name = "pnlManutNota";
            this.pnlManutNota.Size = new System.Drawing.Size(776, 40);
            this.pnlManutNota.TabIndex = 4;
            // 
            // btnNtaDesfazer
            // 
            this.btnNtaDesfazer.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnNtaDesfazer.Location = new System.Drawing.Point(526, 2);
            this.btnNtaDesfazer.Name = "btnNtaDesfazer";
            this.btnNtaDesfazer.Size = new System.Drawing.Size(172, 36);
            this.btnNtaDesfazer.TabIndex = 55;
            this.btnNtaDesfazer.Text = "Desfazer Nota de Produção";
            this.btnNtaDesfazer.ToolTip = "Desfazer as Notas de Produção selecionadas";
            this.btnNtaDesfazer.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNtaDesfazer.Click += new System.EventHandler(this.btnNtaDesfazer_Click);
            // 
            // btnNtaTodos
            // 
            this.btnNtaTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNtaTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnNtaTodos.Location = new System.Drawing.Point(37, 2);
            this.btnNtaTodos.Name = "btnNtaTodos";
            this.btnNtaTodos.Size = new System.Drawing.Size(35, 36);
            this.btnNtaTodos.TabIndex = 3;
            this.btnNtaTodos.ToolTip = "Marcar todos registros";
            this.btnNtaTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNtaTodos.Click += new System.EventHandler(this.btnNtaTodos_Click);
            // 
            // btnNtaNenhum
            // 
            this.btnNtaNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNtaNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNtaNenhum.Location = new System.Drawing.Point(2, 2);
            this.btnNtaNenhum.Name = "btnNtaNenhum";
            this.btnNtaNenhum.Size = new System.Drawing.Size(35, 36);
            this.btnNtaNenhum.TabIndex = 2;
            this.btnNtaNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNtaNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNtaNenhum.Click += new System.EventHandler(this.btnNtaNenhum_Click);
            // 
            // FormRotProducaoFoodsDesfazer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlGrids);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FormRotProducaoFoodsDesfazer";
            this.Text = "Foods - Desfazer Produção";
            this.Shown += new System.EventHandler(this.FormRotProducaoFoodsDesfazer_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            this.Controls.SetChildIndex(this.pnlGrids, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotas)).EndInit();
            this.cmsGridNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrids)).EndInit();
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLotes)).EndInit();
            this.grpLotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLotes)).EndInit();
            this.cmsGridLotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutOrdemProducao)).EndInit();
            this.pnlManutOrdemProducao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotas)).EndInit();
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutNota)).EndInit();
            this.pnlManutNota.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraGrid.GridControl grdNotas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwNotas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaPessoaNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaTipoNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaFilHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSaldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrJuros;
        private System.Windows.Forms.BindingSource bsNotas;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDesconto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrAcrescimo;
        public System.Windows.Forms.ContextMenuStrip cmsGridNotas;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarPdf;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasRestaurarLayout;
        private DevExpress.XtraEditors.SimpleButton btnCarregarDados;
        public DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoIni;
        private DevExpress.XtraEditors.LabelControl lblDtVenctoFim;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private DevExpress.XtraEditors.RadioGroup rdgLote;
        public DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.PanelControl pnlFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaHoraEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNtaNfeStatus;
        private DevExpress.XtraEditors.PanelControl pnlGrids;
        public DevExpress.XtraGrid.GridControl grdLotes;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwLotes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoAux;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoAgrupado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoNtaEntradaPa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        public System.Windows.Forms.ContextMenuStrip cmsGridLotes;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesExportarPdf;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesExportarHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridLotesRestaurarLayout;
        private DevExpress.XtraEditors.GroupControl grpNotas;
        private DevExpress.XtraEditors.GroupControl grpLotes;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl pnlManutOrdemProducao;
        private DevExpress.XtraEditors.SimpleButton btnFpoDesfazer;
        private DevExpress.XtraEditors.SimpleButton btnFpoTodos;
        private DevExpress.XtraEditors.SimpleButton btnFpoNenhum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoNtaSaidaMP;
        private System.Windows.Forms.BindingSource bsLotes;
        private DevExpress.XtraEditors.PanelControl pnlManutNota;
        private DevExpress.XtraEditors.SimpleButton btnNtaDesfazer;
        private DevExpress.XtraEditors.SimpleButton btnNtaTodos;
        private DevExpress.XtraEditors.SimpleButton btnNtaNenhum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFpoFilial;
    }
}
