namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotBuscaPreOrcamento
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesItePreOrc = new DevExpress.XtraGrid.GridControl();
            this.bsPreOrcamentoItens = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewItePreOrc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuximp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuximp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnItensPre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.btnLogSituacaoItens = new DevExpress.XtraEditors.SimpleButton();
            this.lblPedido = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreOrcamento = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePreOrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePreOrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreOrcamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.cmsSalvarLayoutGrid.SuspendLayout();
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
            this.panelControl1.Size = new System.Drawing.Size(790, 536);
            this.panelControl1.TabIndex = 1;
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.gridControlPesItePreOrc);
            this.gpbItensPedido.Controls.Add(this.pnlSelecionar);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(2, 66);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(786, 432);
            this.gpbItensPedido.TabIndex = 2;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // gridControlPesItePreOrc
            // 
            this.gridControlPesItePreOrc.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.gridControlPesItePreOrc.DataSource = this.bsPreOrcamentoItens;
            this.gridControlPesItePreOrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesItePreOrc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesItePreOrc.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesItePreOrc.Location = new System.Drawing.Point(2, 2);
            this.gridControlPesItePreOrc.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesItePreOrc.MainView = this.gridViewItePreOrc;
            this.gridControlPesItePreOrc.Name = "gridControlPesItePreOrc";
            this.gridControlPesItePreOrc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuximp});
            this.gridControlPesItePreOrc.Size = new System.Drawing.Size(782, 394);
            this.gridControlPesItePreOrc.TabIndex = 0;
            this.gridControlPesItePreOrc.UseEmbeddedNavigator = true;
            this.gridControlPesItePreOrc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItePreOrc});
            // 
            // gridViewItePreOrc
            // 
            this.gridViewItePreOrc.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItePreOrc.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItePreOrc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuximp,
            this.gridColumnItensPre,
            this.Item,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewItePreOrc.GridControl = this.gridControlPesItePreOrc;
            this.gridViewItePreOrc.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItePreOrc.Name = "gridViewItePreOrc";
            this.gridViewItePreOrc.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItePreOrc.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItePreOrc.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItePreOrc.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItePreOrc.OptionsView.ColumnAutoWidth = false;
            this.gridViewItePreOrc.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItePreOrc.OptionsView.ShowFooter = true;
            this.gridViewItePreOrc.OptionsView.ShowGroupedColumns = true;
            this.gridViewItePreOrc.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuximp
            // 
            this.gridColumnAuximp.ColumnEdit = this.chkAuximp;
            this.gridColumnAuximp.FieldName = "Auximp";
            this.gridColumnAuximp.Name = "gridColumnAuximp";
            this.gridColumnAuximp.OptionsColumn.ShowCaption = false;
            this.gridColumnAuximp.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuximp.Visible = true;
            this.gridColumnAuximp.VisibleIndex = 0;
            this.gridColumnAuximp.Width = 40;
            // 
            // chkAuximp
            // 
            this.chkAuximp.AutoHeight = false;
            this.chkAuximp.Name = "chkAuximp";
            this.chkAuximp.CheckStateChanged += new System.EventHandler(this.chkAuximp_CheckStateChanged);
            // 
            // gridColumnItensPre
            // 
            this.gridColumnItensPre.Caption = "Controle";
            this.gridColumnItensPre.FieldName = "Handle";
            this.gridColumnItensPre.Name = "gridColumnItensPre";
            this.gridColumnItensPre.OptionsColumn.AllowEdit = false;
            this.gridColumnItensPre.Visible = true;
            this.gridColumnItensPre.VisibleIndex = 1;
            // 
            // Item
            // 
            this.Item.Caption = "Item";
            this.Item.FieldName = "IteHandle.Codigo";
            this.Item.Name = "Item";
            this.Item.OptionsColumn.AllowEdit = false;
            this.Item.Visible = true;
            this.Item.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "ItemDescricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 137;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Complemento";
            this.gridColumn3.FieldName = "ItemComplemento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Und";
            this.gridColumn1.FieldName = "IteHandle.UniHandle.Sigla";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Quantidade";
            this.gridColumn4.DisplayFormat.FormatString = "N03";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "ItemQuant";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição Longa";
            this.gridColumn5.FieldName = "DescLonga";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 107;
            // 
            // pnlSelecionar
            // 
            this.pnlSelecionar.Controls.Add(this.btnNenhum);
            this.pnlSelecionar.Controls.Add(this.btnTodos);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(2, 396);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(782, 34);
            this.pnlSelecionar.TabIndex = 1;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 30);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 30);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpcoes.Location = new System.Drawing.Point(2, 41);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(786, 25);
            this.pnlOpcoes.TabIndex = 1;
            this.pnlOpcoes.Visible = false;
            // 
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.btnLogSituacaoItens);
            this.pnPedido.Controls.Add(this.lblPedido);
            this.pnPedido.Controls.Add(this.lkpPreOrcamento);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(2, 2);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(786, 39);
            this.pnPedido.TabIndex = 0;
            // 
            // btnLogSituacaoItens
            // 
            this.btnLogSituacaoItens.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnLogSituacaoItens.Location = new System.Drawing.Point(621, 7);
            this.btnLogSituacaoItens.Name = "btnLogSituacaoItens";
            this.btnLogSituacaoItens.Size = new System.Drawing.Size(80, 25);
            this.btnLogSituacaoItens.TabIndex = 7;
            this.btnLogSituacaoItens.TabStop = false;
            this.btnLogSituacaoItens.Text = "Gerar Log";
            this.btnLogSituacaoItens.ToolTip = "Gerar log com a situação dos itens do Pedido em relação aos Itens do Pré Orçament" +
    "o";
            this.btnLogSituacaoItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLogSituacaoItens.Click += new System.EventHandler(this.btnLogSituacaoItens_Click);
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(10, 13);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(85, 13);
            this.lblPedido.TabIndex = 2;
            this.lblPedido.Text = "Pré Orçamento  : ";
            // 
            // lkpPreOrcamento
            // 
            this.lkpPreOrcamento.Location = new System.Drawing.Point(101, 10);
            this.lkpPreOrcamento.Name = "lkpPreOrcamento";
            this.lkpPreOrcamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPreOrcamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Unidade", "Handle_Unidade")});
            this.lkpPreOrcamento.Properties.DisplayMember = "Handle_Unidade";
            this.lkpPreOrcamento.Properties.NullText = "";
            this.lkpPreOrcamento.Properties.ShowHeader = false;
            this.lkpPreOrcamento.Properties.ValueMember = "Handle";
            this.lkpPreOrcamento.Size = new System.Drawing.Size(454, 20);
            this.lkpPreOrcamento.StyleController = this.styleController;
            this.lkpPreOrcamento.TabIndex = 3;
            this.lkpPreOrcamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPedido_ButtonClick);
            this.lkpPreOrcamento.EditValueChanged += new System.EventHandler(this.lkpPreOrcamento_EditValueChanged);
            this.lkpPreOrcamento.Leave += new System.EventHandler(this.lkpPreOrcamento_Leave);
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
            this.panelControlBarra.Location = new System.Drawing.Point(2, 498);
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
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(243, 70);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(242, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(242, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // FormRotBuscaPreOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 536);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormRotBuscaPreOrcamento";
            this.Text = "Busca Pré Orçamento";
            this.Shown += new System.EventHandler(this.FormRotBuscaPreOrcamento_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesItePreOrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPreOrcamentoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItePreOrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuximp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            this.pnPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreOrcamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        public DevExpress.XtraGrid.GridControl gridControlPesItePreOrc;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItePreOrc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuximp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuximp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItensPre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl pnlSelecionar;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.PanelControl pnlOpcoes;
        private DevExpress.XtraEditors.PanelControl pnPedido;
        private DevExpress.XtraEditors.LabelControl lblPedido;
        private DevExpress.XtraEditors.LookUpEdit lkpPreOrcamento;
        private System.Windows.Forms.BindingSource bsPreOrcamentoItens;
        private DevExpress.XtraGrid.Columns.GridColumn Item;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnLogSituacaoItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
    }
}
