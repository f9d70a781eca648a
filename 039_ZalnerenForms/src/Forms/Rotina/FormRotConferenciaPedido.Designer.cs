namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotConferenciaPedido
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsItensSolicitacao;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQtdSolicitar;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuantCalc;
        private DevExpress.XtraEditors.PanelControl pnPedido;
        public DevExpress.XtraEditors.PanelControl pnlOpcoes;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private DevExpress.XtraEditors.LabelControl lblPedOrigem;
        private DevExpress.XtraEditors.TextEdit edtPedData;
        private DevExpress.XtraEditors.LabelControl lblPedData;
        private DevExpress.XtraEditors.TextEdit edtPedPessoa;
        private DevExpress.XtraEditors.TextEdit edtPedTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblPedPessoa;
        private DevExpress.XtraEditors.LabelControl lblPedTipoPedido;
        private DevExpress.XtraEditors.TextEdit edtPedFilial;
        private DevExpress.XtraEditors.LabelControl lblPedFilial;
        private DevExpress.XtraEditors.TextEdit edtPedHandle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemObservacao;
        private DevExpress.XtraEditors.LabelControl lblTotContratada;
        private DevExpress.XtraEditors.GroupControl gpbPedido;
        private DevExpress.XtraEditors.SpinEdit edtTotSolicitacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtItemQtdSolicitar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQtdSolicitada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraEditors.SpinEdit EdtContratada;
        private DevExpress.XtraEditors.LabelControl lblContratada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemComplemento;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensSolicitacao = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQtdSolicitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQtdSolicitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtItemQtdSolicitar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQuantCalc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.EdtContratada = new DevExpress.XtraEditors.SpinEdit();
            this.lblContratada = new DevExpress.XtraEditors.LabelControl();
            this.edtTotSolicitacao = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotContratada = new DevExpress.XtraEditors.LabelControl();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.gpbPedido = new DevExpress.XtraEditors.GroupControl();
            this.edtPedPessoa = new DevExpress.XtraEditors.TextEdit();
            this.edtPedTipoPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtPedHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblPedTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblPedOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtPedData = new DevExpress.XtraEditors.TextEdit();
            this.lblPedFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPedData = new DevExpress.XtraEditors.LabelControl();
            this.lblPedPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPedFilial = new DevExpress.XtraEditors.TextEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQtdSolicitar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            this.pnlOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtContratada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotSolicitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedido)).BeginInit();
            this.gpbPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.SuspendLayout();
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gpbItensPedido);
            this.panelControl1.Controls.Add(this.pnlOpcoes);
            this.panelControl1.Controls.Add(this.pnPedido);
            this.panelControl1.Controls.Add(this.panelControlBarra);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(790, 568);
            this.panelControl1.TabIndex = 0;
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.grdItens);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(2, 89);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(786, 410);
            this.gpbItensPedido.TabIndex = 2;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.grdItens.DataSource = this.bsItensSolicitacao;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtItemQtdSolicitar});
            this.grdItens.Size = new System.Drawing.Size(782, 406);
            this.grdItens.TabIndex = 0;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout,
            this.toolStripSeparator1,
            this.mniExportarExcel});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(222, 76);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(221, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(221, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
            // 
            // mniExportarExcel
            // 
            this.mniExportarExcel.Name = "mniExportarExcel";
            this.mniExportarExcel.Size = new System.Drawing.Size(221, 22);
            this.mniExportarExcel.Text = "Exportar Exportar para Excel";
            this.mniExportarExcel.Click += new System.EventHandler(this.mniExportarExcel_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnGipHandle,
            this.gridColumnItemComplemento,
            this.gridColumnItemDescricao,
            this.gridColumnItemUnidade,
            this.gridColumnValor,
            this.gridColumnItemQtdSolicitada,
            this.gridColumnItemQtdSolicitar,
            this.gridColumnItemObservacao,
            this.gridColumnItemQuantCalc});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupedColumns = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.Caption = "Código";
            this.gridColumnGipHandle.FieldName = "IteHandle.Codigo";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 0;
            this.gridColumnGipHandle.Width = 52;
            // 
            // gridColumnItemComplemento
            // 
            this.gridColumnItemComplemento.Caption = "Complemento";
            this.gridColumnItemComplemento.FieldName = "ItemComplemento";
            this.gridColumnItemComplemento.Name = "gridColumnItemComplemento";
            this.gridColumnItemComplemento.Visible = true;
            this.gridColumnItemComplemento.VisibleIndex = 1;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.FieldName = "ItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 2;
            this.gridColumnItemDescricao.Width = 200;
            // 
            // gridColumnItemUnidade
            // 
            this.gridColumnItemUnidade.Caption = "Und";
            this.gridColumnItemUnidade.FieldName = "IteHandle.UniHandle.Descricao";
            this.gridColumnItemUnidade.Name = "gridColumnItemUnidade";
            this.gridColumnItemUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnItemUnidade.Visible = true;
            this.gridColumnItemUnidade.VisibleIndex = 4;
            this.gridColumnItemUnidade.Width = 29;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.FieldName = "ItemValor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 3;
            // 
            // gridColumnItemQtdSolicitada
            // 
            this.gridColumnItemQtdSolicitada.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumnItemQtdSolicitada.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQtdSolicitada.Caption = "Qtd Contratada";
            this.gridColumnItemQtdSolicitada.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQtdSolicitada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtdSolicitada.FieldName = "QtdContratada";
            this.gridColumnItemQtdSolicitada.Name = "gridColumnItemQtdSolicitada";
            this.gridColumnItemQtdSolicitada.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQtdSolicitada.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQtdSolicitada.Visible = true;
            this.gridColumnItemQtdSolicitada.VisibleIndex = 5;
            // 
            // gridColumnItemQtdSolicitar
            // 
            this.gridColumnItemQtdSolicitar.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQtdSolicitar.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQtdSolicitar.Caption = "Qtd Informada";
            this.gridColumnItemQtdSolicitar.ColumnEdit = this.edtItemQtdSolicitar;
            this.gridColumnItemQtdSolicitar.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQtdSolicitar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtdSolicitar.FieldName = "ItemQuant";
            this.gridColumnItemQtdSolicitar.Name = "gridColumnItemQtdSolicitar";
            this.gridColumnItemQtdSolicitar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQtdSolicitar.Visible = true;
            this.gridColumnItemQtdSolicitar.VisibleIndex = 6;
            this.gridColumnItemQtdSolicitar.Width = 70;
            // 
            // edtItemQtdSolicitar
            // 
            this.edtItemQtdSolicitar.AutoHeight = false;
            this.edtItemQtdSolicitar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtItemQtdSolicitar.DisplayFormat.FormatString = "N03";
            this.edtItemQtdSolicitar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQtdSolicitar.EditFormat.FormatString = "N03";
            this.edtItemQtdSolicitar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQtdSolicitar.Name = "edtItemQtdSolicitar";
            this.edtItemQtdSolicitar.Leave += new System.EventHandler(this.edtQuantidade_ValueChanged);
            // 
            // gridColumnItemObservacao
            // 
            this.gridColumnItemObservacao.Caption = "Observação";
            this.gridColumnItemObservacao.FieldName = "Observacao";
            this.gridColumnItemObservacao.Name = "gridColumnItemObservacao";
            this.gridColumnItemObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemObservacao.Visible = true;
            this.gridColumnItemObservacao.VisibleIndex = 7;
            this.gridColumnItemObservacao.Width = 171;
            // 
            // gridColumnItemQuantCalc
            // 
            this.gridColumnItemQuantCalc.Caption = "Qtd Calculada";
            this.gridColumnItemQuantCalc.FieldName = "QuantidadeCalculada";
            this.gridColumnItemQuantCalc.Name = "gridColumnItemQuantCalc";
            this.gridColumnItemQuantCalc.OptionsColumn.AllowEdit = false;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxImp_CheckStateChanged);
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOpcoes.Controls.Add(this.EdtContratada);
            this.pnlOpcoes.Controls.Add(this.lblContratada);
            this.pnlOpcoes.Controls.Add(this.edtTotSolicitacao);
            this.pnlOpcoes.Controls.Add(this.lblTotContratada);
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoes.Location = new System.Drawing.Point(2, 499);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(786, 31);
            this.pnlOpcoes.TabIndex = 1;
            // 
            // EdtContratada
            // 
            this.EdtContratada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdtContratada.Location = new System.Drawing.Point(478, 6);
            this.EdtContratada.Name = "EdtContratada";
            this.EdtContratada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.EdtContratada.Properties.DisplayFormat.FormatString = "N03";
            this.EdtContratada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EdtContratada.Properties.EditFormat.FormatString = "N03";
            this.EdtContratada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EdtContratada.Properties.Mask.EditMask = "N03";
            this.EdtContratada.Properties.MaxValue = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.EdtContratada.Properties.ReadOnly = true;
            this.EdtContratada.Size = new System.Drawing.Size(95, 20);
            this.EdtContratada.StyleController = this.styleController;
            this.EdtContratada.TabIndex = 73;
            this.EdtContratada.TabStop = false;
            this.EdtContratada.ToolTip = "Total da Solicitação (Quantidade * Último Custo)";
            this.EdtContratada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContratada
            // 
            this.lblContratada.Location = new System.Drawing.Point(388, 9);
            this.lblContratada.Name = "lblContratada";
            this.lblContratada.Size = new System.Drawing.Size(89, 13);
            this.lblContratada.TabIndex = 72;
            this.lblContratada.Text = "Total Contratada: ";
            // 
            // edtTotSolicitacao
            // 
            this.edtTotSolicitacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotSolicitacao.Location = new System.Drawing.Point(681, 6);
            this.edtTotSolicitacao.Name = "edtTotSolicitacao";
            this.edtTotSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotSolicitacao.Properties.DisplayFormat.FormatString = "N03";
            this.edtTotSolicitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSolicitacao.Properties.EditFormat.FormatString = "N03";
            this.edtTotSolicitacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSolicitacao.Properties.Mask.EditMask = "N03";
            this.edtTotSolicitacao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotSolicitacao.Properties.ReadOnly = true;
            this.edtTotSolicitacao.Size = new System.Drawing.Size(95, 20);
            this.edtTotSolicitacao.StyleController = this.styleController;
            this.edtTotSolicitacao.TabIndex = 71;
            this.edtTotSolicitacao.TabStop = false;
            this.edtTotSolicitacao.ToolTip = "Total da Solicitação (Quantidade * Último Custo)";
            this.edtTotSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotContratada
            // 
            this.lblTotContratada.Location = new System.Drawing.Point(591, 9);
            this.lblTotContratada.Name = "lblTotContratada";
            this.lblTotContratada.Size = new System.Drawing.Size(84, 13);
            this.lblTotContratada.TabIndex = 10;
            this.lblTotContratada.Text = "Total Informada: ";
            // 
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.gpbPedido);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(2, 2);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(786, 87);
            this.pnPedido.TabIndex = 0;
            // 
            // gpbPedido
            // 
            this.gpbPedido.Controls.Add(this.edtPedPessoa);
            this.gpbPedido.Controls.Add(this.edtPedTipoPedido);
            this.gpbPedido.Controls.Add(this.edtPedHandle);
            this.gpbPedido.Controls.Add(this.lblPedTipoPedido);
            this.gpbPedido.Controls.Add(this.lblPedOrigem);
            this.gpbPedido.Controls.Add(this.edtPedData);
            this.gpbPedido.Controls.Add(this.lblPedFilial);
            this.gpbPedido.Controls.Add(this.lblPedData);
            this.gpbPedido.Controls.Add(this.lblPedPessoa);
            this.gpbPedido.Controls.Add(this.edtPedFilial);
            this.gpbPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPedido.Location = new System.Drawing.Point(0, 0);
            this.gpbPedido.Name = "gpbPedido";
            this.gpbPedido.Size = new System.Drawing.Size(786, 87);
            this.gpbPedido.TabIndex = 15;
            // 
            // edtPedPessoa
            // 
            this.edtPedPessoa.EditValue = "";
            this.edtPedPessoa.Location = new System.Drawing.Point(404, 30);
            this.edtPedPessoa.Name = "edtPedPessoa";
            this.edtPedPessoa.Properties.MaxLength = 60;
            this.edtPedPessoa.Properties.ReadOnly = true;
            this.edtPedPessoa.Size = new System.Drawing.Size(372, 20);
            this.edtPedPessoa.StyleController = this.styleController;
            this.edtPedPessoa.TabIndex = 7;
            this.edtPedPessoa.TabStop = false;
            // 
            // edtPedTipoPedido
            // 
            this.edtPedTipoPedido.EditValue = "";
            this.edtPedTipoPedido.Location = new System.Drawing.Point(60, 54);
            this.edtPedTipoPedido.Name = "edtPedTipoPedido";
            this.edtPedTipoPedido.Properties.MaxLength = 60;
            this.edtPedTipoPedido.Properties.ReadOnly = true;
            this.edtPedTipoPedido.Size = new System.Drawing.Size(278, 20);
            this.edtPedTipoPedido.StyleController = this.styleController;
            this.edtPedTipoPedido.TabIndex = 9;
            this.edtPedTipoPedido.TabStop = false;
            // 
            // edtPedHandle
            // 
            this.edtPedHandle.EditValue = "";
            this.edtPedHandle.Location = new System.Drawing.Point(60, 30);
            this.edtPedHandle.Name = "edtPedHandle";
            this.edtPedHandle.Properties.MaxLength = 60;
            this.edtPedHandle.Properties.ReadOnly = true;
            this.edtPedHandle.Size = new System.Drawing.Size(73, 20);
            this.edtPedHandle.StyleController = this.styleController;
            this.edtPedHandle.TabIndex = 1;
            this.edtPedHandle.TabStop = false;
            // 
            // lblPedTipoPedido
            // 
            this.lblPedTipoPedido.Location = new System.Drawing.Point(8, 58);
            this.lblPedTipoPedido.Name = "lblPedTipoPedido";
            this.lblPedTipoPedido.Size = new System.Drawing.Size(51, 13);
            this.lblPedTipoPedido.TabIndex = 8;
            this.lblPedTipoPedido.Text = "Tipo Ped : ";
            // 
            // lblPedOrigem
            // 
            this.lblPedOrigem.Location = new System.Drawing.Point(8, 34);
            this.lblPedOrigem.Name = "lblPedOrigem";
            this.lblPedOrigem.Size = new System.Drawing.Size(42, 13);
            this.lblPedOrigem.TabIndex = 0;
            this.lblPedOrigem.Text = "Pedido : ";
            // 
            // edtPedData
            // 
            this.edtPedData.EditValue = "";
            this.edtPedData.Location = new System.Drawing.Point(265, 30);
            this.edtPedData.Name = "edtPedData";
            this.edtPedData.Properties.MaxLength = 60;
            this.edtPedData.Properties.ReadOnly = true;
            this.edtPedData.Size = new System.Drawing.Size(73, 20);
            this.edtPedData.StyleController = this.styleController;
            this.edtPedData.TabIndex = 5;
            this.edtPedData.TabStop = false;
            // 
            // lblPedFilial
            // 
            this.lblPedFilial.Location = new System.Drawing.Point(145, 34);
            this.lblPedFilial.Name = "lblPedFilial";
            this.lblPedFilial.Size = new System.Drawing.Size(30, 13);
            this.lblPedFilial.TabIndex = 2;
            this.lblPedFilial.Text = "Filial : ";
            // 
            // lblPedData
            // 
            this.lblPedData.Location = new System.Drawing.Point(225, 34);
            this.lblPedData.Name = "lblPedData";
            this.lblPedData.Size = new System.Drawing.Size(33, 13);
            this.lblPedData.TabIndex = 4;
            this.lblPedData.Text = "Data : ";
            // 
            // lblPedPessoa
            // 
            this.lblPedPessoa.Location = new System.Drawing.Point(344, 34);
            this.lblPedPessoa.Name = "lblPedPessoa";
            this.lblPedPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPedPessoa.TabIndex = 6;
            this.lblPedPessoa.Text = "Pessoa : ";
            // 
            // edtPedFilial
            // 
            this.edtPedFilial.EditValue = "";
            this.edtPedFilial.Location = new System.Drawing.Point(176, 30);
            this.edtPedFilial.Name = "edtPedFilial";
            this.edtPedFilial.Properties.MaxLength = 60;
            this.edtPedFilial.Properties.ReadOnly = true;
            this.edtPedFilial.Size = new System.Drawing.Size(37, 20);
            this.edtPedFilial.StyleController = this.styleController;
            this.edtPedFilial.TabIndex = 3;
            this.edtPedFilial.TabStop = false;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 530);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(786, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(621, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(701, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotConferenciaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotConferenciaPedido";
            this.nameForm = "FormBase";
            this.Text = "Conferência de Pedido";
            this.Shown += new System.EventHandler(this.FormRotPedidoGerarSolicitacao_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQtdSolicitar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            this.pnlOpcoes.ResumeLayout(false);
            this.pnlOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtContratada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedido)).EndInit();
            this.gpbPedido.ResumeLayout(false);
            this.gpbPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
