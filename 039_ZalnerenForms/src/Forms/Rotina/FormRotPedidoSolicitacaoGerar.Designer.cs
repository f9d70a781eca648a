namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotPedidoSolicitacaoGerar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQtdSolicitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQtdSolicitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtItemQtdSolicitar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCustoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescLonga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.edtTotSolicitacao = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.gpbPedido = new DevExpress.XtraEditors.GroupControl();
            this.edtPedCentroCusto = new DevExpress.XtraEditors.TextEdit();
            this.lblPedCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.edtPedPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblSubItem = new DevExpress.XtraEditors.LabelControl();
            this.edtPedTipoPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtPedHandle = new DevExpress.XtraEditors.TextEdit();
            this.lblPedTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.cbbSubItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPedOrigem = new DevExpress.XtraEditors.LabelControl();
            this.edtPedData = new DevExpress.XtraEditors.TextEdit();
            this.lblPedFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPedData = new DevExpress.XtraEditors.LabelControl();
            this.lblPedPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPedFilial = new DevExpress.XtraEditors.TextEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnItemExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQtdSolicitar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            this.pnlOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotSolicitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedido)).BeginInit();
            this.gpbPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).BeginInit();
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
            this.gpbItensPedido.Location = new System.Drawing.Point(2, 108);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(786, 387);
            this.gpbItensPedido.TabIndex = 2;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.grdItens.DataSource = this.bsItensSolicitacao;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.grdItens.Size = new System.Drawing.Size(782, 383);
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
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(267, 76);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(266, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(266, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(263, 6);
            // 
            // mniExportarExcel
            // 
            this.mniExportarExcel.Name = "mniExportarExcel";
            this.mniExportarExcel.Size = new System.Drawing.Size(266, 22);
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
            this.gridColumnAuxProc,
            this.gridColumnGipHandle,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemComplemento,
            this.gridColumnItemUnidade,
            this.gridColumnItemQuantidade,
            this.gridColumnItemQtdSolicitada,
            this.gridColumnItemQtdSolicitar,
            this.gridColumnItemValor,
            this.gridColumnItemSaldo,
            this.gridColumnItemCustoValor,
            this.gridColumnItemDescLonga,
            this.gridColumnItemObservacao,
            this.gridColumnItemExtra,
            this.gridColumnItemHandle});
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
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 40;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.CheckStateChanged += new System.EventHandler(this.chkAuxImp_CheckStateChanged);
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.FieldName = "GipHandle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 1;
            this.gridColumnGipHandle.Width = 52;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.Caption = "Item";
            this.gridColumnItemCodigo.FieldName = "ItemCodigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 2;
            this.gridColumnItemCodigo.Width = 100;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.FieldName = "ItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 3;
            this.gridColumnItemDescricao.Width = 200;
            // 
            // gridColumnItemComplemento
            // 
            this.gridColumnItemComplemento.Caption = "Complemento";
            this.gridColumnItemComplemento.FieldName = "ItemComplemento";
            this.gridColumnItemComplemento.Name = "gridColumnItemComplemento";
            this.gridColumnItemComplemento.OptionsColumn.AllowEdit = false;
            this.gridColumnItemComplemento.Visible = true;
            this.gridColumnItemComplemento.VisibleIndex = 4;
            this.gridColumnItemComplemento.Width = 150;
            // 
            // gridColumnItemUnidade
            // 
            this.gridColumnItemUnidade.Caption = "Und";
            this.gridColumnItemUnidade.FieldName = "ItemUnidade";
            this.gridColumnItemUnidade.Name = "gridColumnItemUnidade";
            this.gridColumnItemUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnItemUnidade.Visible = true;
            this.gridColumnItemUnidade.VisibleIndex = 5;
            this.gridColumnItemUnidade.Width = 29;
            // 
            // gridColumnItemQuantidade
            // 
            this.gridColumnItemQuantidade.Caption = "Qtd OS";
            this.gridColumnItemQuantidade.FieldName = "ItemQuantidade";
            this.gridColumnItemQuantidade.Name = "gridColumnItemQuantidade";
            this.gridColumnItemQuantidade.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuantidade.Visible = true;
            this.gridColumnItemQuantidade.VisibleIndex = 6;
            this.gridColumnItemQuantidade.Width = 51;
            // 
            // gridColumnItemQtdSolicitada
            // 
            this.gridColumnItemQtdSolicitada.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumnItemQtdSolicitada.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQtdSolicitada.Caption = "Qtd Solicitada";
            this.gridColumnItemQtdSolicitada.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQtdSolicitada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtdSolicitada.FieldName = "ItemQtdSolicitada";
            this.gridColumnItemQtdSolicitada.Name = "gridColumnItemQtdSolicitada";
            this.gridColumnItemQtdSolicitada.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQtdSolicitada.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQtdSolicitada.Visible = true;
            this.gridColumnItemQtdSolicitada.VisibleIndex = 7;
            // 
            // gridColumnItemQtdSolicitar
            // 
            this.gridColumnItemQtdSolicitar.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQtdSolicitar.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQtdSolicitar.Caption = "Qtd Solicitar";
            this.gridColumnItemQtdSolicitar.ColumnEdit = this.edtItemQtdSolicitar;
            this.gridColumnItemQtdSolicitar.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQtdSolicitar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtdSolicitar.FieldName = "ItemQtdSolicitar";
            this.gridColumnItemQtdSolicitar.Name = "gridColumnItemQtdSolicitar";
            this.gridColumnItemQtdSolicitar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQtdSolicitar.Visible = true;
            this.gridColumnItemQtdSolicitar.VisibleIndex = 8;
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
            this.edtItemQtdSolicitar.ValueChanged += new System.EventHandler(this.edtQuantidade_ValueChanged);
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.Caption = "Valor";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N04";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 9;
            // 
            // gridColumnItemSaldo
            // 
            this.gridColumnItemSaldo.Caption = "Saldo";
            this.gridColumnItemSaldo.DisplayFormat.FormatString = "N04";
            this.gridColumnItemSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemSaldo.FieldName = "ItemSaldo";
            this.gridColumnItemSaldo.Name = "gridColumnItemSaldo";
            this.gridColumnItemSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSaldo.Visible = true;
            this.gridColumnItemSaldo.VisibleIndex = 10;
            // 
            // gridColumnItemCustoValor
            // 
            this.gridColumnItemCustoValor.Caption = "Último Custo";
            this.gridColumnItemCustoValor.DisplayFormat.FormatString = "N04";
            this.gridColumnItemCustoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemCustoValor.FieldName = "ItemCustoValor";
            this.gridColumnItemCustoValor.Name = "gridColumnItemCustoValor";
            this.gridColumnItemCustoValor.Visible = true;
            this.gridColumnItemCustoValor.VisibleIndex = 11;
            // 
            // gridColumnItemDescLonga
            // 
            this.gridColumnItemDescLonga.Caption = "Descrição Longa";
            this.gridColumnItemDescLonga.FieldName = "ItemDescLonga";
            this.gridColumnItemDescLonga.Name = "gridColumnItemDescLonga";
            this.gridColumnItemDescLonga.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescLonga.Visible = true;
            this.gridColumnItemDescLonga.VisibleIndex = 12;
            this.gridColumnItemDescLonga.Width = 100;
            // 
            // gridColumnItemHandle
            // 
            this.gridColumnItemHandle.Caption = "ItemHandle";
            this.gridColumnItemHandle.FieldName = "ItemHandle";
            this.gridColumnItemHandle.Name = "gridColumnItemHandle";
            this.gridColumnItemHandle.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnItemObservacao
            // 
            this.gridColumnItemObservacao.Caption = "Observação";
            this.gridColumnItemObservacao.FieldName = "ItemObservacao";
            this.gridColumnItemObservacao.Name = "gridColumnItemObservacao";
            this.gridColumnItemObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemObservacao.Visible = true;
            this.gridColumnItemObservacao.VisibleIndex = 13;
            this.gridColumnItemObservacao.Width = 300;
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOpcoes.Controls.Add(this.btnTodos);
            this.pnlOpcoes.Controls.Add(this.btnNenhum);
            this.pnlOpcoes.Controls.Add(this.edtTotSolicitacao);
            this.pnlOpcoes.Controls.Add(this.labelControl2);
            this.pnlOpcoes.Controls.Add(this.lblObservacoes);
            this.pnlOpcoes.Controls.Add(this.edtObservacoes);
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoes.Location = new System.Drawing.Point(2, 495);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(786, 35);
            this.pnlOpcoes.TabIndex = 1;
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(39, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(37, 31);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar Todos";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(2, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(37, 31);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar Todos";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // edtTotSolicitacao
            // 
            this.edtTotSolicitacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotSolicitacao.Location = new System.Drawing.Point(140, 7);
            this.edtTotSolicitacao.Name = "edtTotSolicitacao";
            this.edtTotSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtTotSolicitacao.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotSolicitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSolicitacao.Properties.EditFormat.FormatString = "N02";
            this.edtTotSolicitacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSolicitacao.Properties.Mask.EditMask = "N02";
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
            this.edtTotSolicitacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(103, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Total : ";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(247, 11);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(68, 13);
            this.lblObservacoes.TabIndex = 9;
            this.lblObservacoes.Text = "Observação : ";
            // 
            // edtObservacoes
            // 
            this.edtObservacoes.Location = new System.Drawing.Point(319, 7);
            this.edtObservacoes.Name = "edtObservacoes";
            this.edtObservacoes.Properties.MaxLength = 150;
            this.edtObservacoes.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtObservacoes.Size = new System.Drawing.Size(455, 20);
            this.edtObservacoes.StyleController = this.styleController;
            this.edtObservacoes.TabIndex = 8;
            this.edtObservacoes.ToolTip = "Observação para a Solicitação de Compra";
            this.edtObservacoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.gpbPedido);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(2, 2);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(786, 106);
            this.pnPedido.TabIndex = 0;
            // 
            // gpbPedido
            // 
            this.gpbPedido.Controls.Add(this.edtPedCentroCusto);
            this.gpbPedido.Controls.Add(this.lblPedCentroCusto);
            this.gpbPedido.Controls.Add(this.edtPedPessoa);
            this.gpbPedido.Controls.Add(this.lblSubItem);
            this.gpbPedido.Controls.Add(this.edtPedTipoPedido);
            this.gpbPedido.Controls.Add(this.edtPedHandle);
            this.gpbPedido.Controls.Add(this.lblPedTipoPedido);
            this.gpbPedido.Controls.Add(this.cbbSubItem);
            this.gpbPedido.Controls.Add(this.lblPedOrigem);
            this.gpbPedido.Controls.Add(this.edtPedData);
            this.gpbPedido.Controls.Add(this.lblPedFilial);
            this.gpbPedido.Controls.Add(this.lblPedData);
            this.gpbPedido.Controls.Add(this.lblPedPessoa);
            this.gpbPedido.Controls.Add(this.edtPedFilial);
            this.gpbPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPedido.Location = new System.Drawing.Point(0, 0);
            this.gpbPedido.Name = "gpbPedido";
            this.gpbPedido.Size = new System.Drawing.Size(786, 106);
            this.gpbPedido.TabIndex = 15;
            this.gpbPedido.Text = "Ordem de Serviço";
            // 
            // edtPedCentroCusto
            // 
            this.edtPedCentroCusto.EditValue = "";
            this.edtPedCentroCusto.Location = new System.Drawing.Point(404, 54);
            this.edtPedCentroCusto.Name = "edtPedCentroCusto";
            this.edtPedCentroCusto.Properties.MaxLength = 60;
            this.edtPedCentroCusto.Properties.ReadOnly = true;
            this.edtPedCentroCusto.Size = new System.Drawing.Size(372, 20);
            this.edtPedCentroCusto.StyleController = this.styleController;
            this.edtPedCentroCusto.TabIndex = 11;
            this.edtPedCentroCusto.TabStop = false;
            // 
            // lblPedCentroCusto
            // 
            this.lblPedCentroCusto.Location = new System.Drawing.Point(344, 58);
            this.lblPedCentroCusto.Name = "lblPedCentroCusto";
            this.lblPedCentroCusto.Size = new System.Drawing.Size(57, 13);
            this.lblPedCentroCusto.TabIndex = 10;
            this.lblPedCentroCusto.Text = "C. Custos : ";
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
            // lblSubItem
            // 
            this.lblSubItem.Location = new System.Drawing.Point(8, 82);
            this.lblSubItem.Name = "lblSubItem";
            this.lblSubItem.Size = new System.Drawing.Size(50, 13);
            this.lblSubItem.TabIndex = 12;
            this.lblSubItem.Text = "SubItem : ";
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
            // cbbSubItem
            // 
            this.cbbSubItem.Location = new System.Drawing.Point(60, 78);
            this.cbbSubItem.Name = "cbbSubItem";
            this.cbbSubItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSubItem.Properties.ImmediatePopup = true;
            this.cbbSubItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSubItem.Size = new System.Drawing.Size(716, 20);
            this.cbbSubItem.TabIndex = 13;
            this.cbbSubItem.ToolTip = "Descrições longas utilizadas nos itens do pedido";
            this.cbbSubItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.cbbSubItem.Leave += new System.EventHandler(this.cbbSubItenOrigem_Leave);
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
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(621, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(701, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gridColumnItemExtra
            // 
            this.gridColumnItemExtra.Caption = "Item Extra";
            this.gridColumnItemExtra.FieldName = "ItemExtra";
            this.gridColumnItemExtra.Name = "gridColumnItemExtra";
            this.gridColumnItemExtra.Visible = true;
            this.gridColumnItemExtra.VisibleIndex = 14;
            // 
            // FormRotPedidoSolicitacaoGerar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormRotPedidoSolicitacaoGerar";
            this.nameForm = "FormBase";
            this.Text = "Gerar Solicitação de Compra";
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
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQtdSolicitar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            this.pnlOpcoes.ResumeLayout(false);
            this.pnlOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedido)).EndInit();
            this.gpbPedido.ResumeLayout(false);
            this.gpbPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSubItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsItensSolicitacao;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQtdSolicitar;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemSaldo;
        private DevExpress.XtraEditors.PanelControl pnPedido;
        public DevExpress.XtraEditors.PanelControl pnlOpcoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescLonga;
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
        private DevExpress.XtraEditors.LabelControl lblSubItem;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSubItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemObservacao;
        private DevExpress.XtraEditors.MemoEdit edtObservacoes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.GroupControl gpbPedido;
        private DevExpress.XtraEditors.SpinEdit edtTotSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCustoValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraEditors.TextEdit edtPedCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblPedCentroCusto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtItemQtdSolicitar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQtdSolicitada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemExtra;
    }
}
