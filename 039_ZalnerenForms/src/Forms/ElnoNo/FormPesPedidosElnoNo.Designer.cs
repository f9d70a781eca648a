namespace Zalneren.Forms.Forms.ElnoNo
{
    partial class FormPesPedidosElnoNo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPedidosElnoNo));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.sbAceitar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tabPedidosMaxMM = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePedidosElnoNo = new DevExpress.XtraTab.XtraTabPage();
            this.cmsGridPedidosElnoNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exibirRodapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcPedidosElnoNo = new DevExpress.XtraGrid.GridControl();
            this.bsFaturas = new System.Windows.Forms.BindingSource(this.components);
            this.gvPedidosMaxMM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataFatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcConfirmado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorDesconto_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIdCdr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrigemBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataCancelamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIdCadastroEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatusEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodigoRastreio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIdCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIdConsumidor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPesoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPontos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCidade_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTabelaPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCondicaoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVendedorNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosMaxMM)).BeginInit();
            this.tabPedidosMaxMM.SuspendLayout();
            this.tabPagePedidosElnoNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosElnoNo)).BeginInit();
            this.cmsGridPedidosElnoNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosMaxMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.sbAceitar);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 494);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(878, 43);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // sbAceitar
            // 
            this.sbAceitar.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbAceitar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbAceitar.ImageOptions.Image")));
            this.sbAceitar.Location = new System.Drawing.Point(741, 5);
            this.sbAceitar.Name = "sbAceitar";
            this.sbAceitar.Size = new System.Drawing.Size(86, 33);
            this.sbAceitar.TabIndex = 12;
            this.sbAceitar.Text = "Aceitar";
            this.sbAceitar.Click += new System.EventHandler(this.sbAceitar_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNenhum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNenhum.ImageOptions.Image")));
            this.btnNenhum.Location = new System.Drawing.Point(99, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(86, 33);
            this.btnNenhum.TabIndex = 11;
            this.btnNenhum.Text = "Nenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTodos.ImageOptions.Image")));
            this.btnTodos.Location = new System.Drawing.Point(7, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(86, 33);
            this.btnTodos.TabIndex = 11;
            this.btnTodos.Text = "Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(827, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(46, 33);
            this.btnClose.TabIndex = 0;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar (ALT + H)";
            this.btnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabPedidosMaxMM
            // 
            this.tabPedidosMaxMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPedidosMaxMM.Location = new System.Drawing.Point(0, 0);
            this.tabPedidosMaxMM.Name = "tabPedidosMaxMM";
            this.tabPedidosMaxMM.SelectedTabPage = this.tabPagePedidosElnoNo;
            this.tabPedidosMaxMM.Size = new System.Drawing.Size(878, 494);
            this.tabPedidosMaxMM.TabIndex = 3;
            this.tabPedidosMaxMM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePedidosElnoNo});
            // 
            // tabPagePedidosElnoNo
            // 
            this.tabPagePedidosElnoNo.Controls.Add(this.edtDataFinal);
            this.tabPagePedidosElnoNo.Controls.Add(this.edtDataInicial);
            this.tabPagePedidosElnoNo.Controls.Add(this.btnFiltrar);
            this.tabPagePedidosElnoNo.Controls.Add(this.labelControl2);
            this.tabPagePedidosElnoNo.Controls.Add(this.labelControl1);
            this.tabPagePedidosElnoNo.Controls.Add(this.gcPedidosElnoNo);
            this.tabPagePedidosElnoNo.Name = "tabPagePedidosElnoNo";
            this.tabPagePedidosElnoNo.Size = new System.Drawing.Size(876, 469);
            this.tabPagePedidosElnoNo.Text = "Pedidos";
            // 
            // cmsGridPedidosElnoNo
            // 
            this.cmsGridPedidosElnoNo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem,
            this.exibirRodapeToolStripMenuItem,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGridPedidosElnoNo.Name = "cmsGridItens1";
            this.cmsGridPedidosElnoNo.Size = new System.Drawing.Size(163, 92);
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.salvarLayoutToolStripMenuItem.Text = "Salvar Layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar Layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            // 
            // exibirRodapeToolStripMenuItem
            // 
            this.exibirRodapeToolStripMenuItem.Name = "exibirRodapeToolStripMenuItem";
            this.exibirRodapeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.exibirRodapeToolStripMenuItem.Text = "Exibir Rodapé";
            this.exibirRodapeToolStripMenuItem.Click += new System.EventHandler(this.exibirRodapeToolStripMenuItem_Click);
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            this.mostrarFiltroToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.mostrarFiltroToolStripMenuItem.Text = "Mostrar Filtro";
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(193, 12);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(95, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 10;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(55, 12);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(95, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 9;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.Location = new System.Drawing.Point(294, 10);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 8;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Período :\r\n";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(163, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Ate :";
            // 
            // gcPedidosElnoNo
            // 
            this.gcPedidosElnoNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPedidosElnoNo.ContextMenuStrip = this.cmsGridPedidosElnoNo;
            this.gcPedidosElnoNo.DataSource = this.bsFaturas;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcPedidosElnoNo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gcPedidosElnoNo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcPedidosElnoNo.Location = new System.Drawing.Point(3, 39);
            this.gcPedidosElnoNo.LookAndFeel.UseWindowsXPTheme = true;
            this.gcPedidosElnoNo.MainView = this.gvPedidosMaxMM;
            this.gcPedidosElnoNo.Name = "gcPedidosElnoNo";
            this.gcPedidosElnoNo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gcPedidosElnoNo.Size = new System.Drawing.Size(862, 424);
            this.gcPedidosElnoNo.TabIndex = 2;
            this.gcPedidosElnoNo.TabStop = false;
            this.gcPedidosElnoNo.UseEmbeddedNavigator = true;
            this.gcPedidosElnoNo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPedidosMaxMM,
            this.gridView4});
            // 
            // gvPedidosMaxMM
            // 
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvPedidosMaxMM.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPedidosMaxMM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelecionado,
            this.gcID,
            this.gcDataFatura,
            this.gcDataVencimento,
            this.gcDataBaixa,
            this.gcDataPagamento,
            this.gcTipo,
            this.gcConfirmado,
            this.gcValor,
            this.gcValorFrete,
            this.gcValorDesconto_,
            this.gcValorCredito,
            this.gcCodigo,
            this.gcIdCdr,
            this.gcOrigemBaixa,
            this.gcDataCancelamento,
            this.gcIdCadastroEntrega,
            this.gcMemo,
            this.gcStatusEntrega,
            this.gcCodigoRastreio,
            this.gcIdCadastro,
            this.gcIdConsumidor,
            this.gcPesoTotal,
            this.gcPontos,
            this.gcTipoEnvio,
            this.gcEndereco,
            this.gcNumero,
            this.gcComplemento,
            this.gcBairro,
            this.gcCidade_,
            this.gcEstado,
            this.gcCep,
            this.gcDestinatario});
            this.gvPedidosMaxMM.GridControl = this.gcPedidosElnoNo;
            this.gvPedidosMaxMM.GroupFormat = "{0} : [#image]{1} {2}";
            this.gvPedidosMaxMM.Name = "gvPedidosMaxMM";
            this.gvPedidosMaxMM.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvPedidosMaxMM.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvPedidosMaxMM.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvPedidosMaxMM.OptionsPrint.ExpandAllDetails = true;
            this.gvPedidosMaxMM.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPedidosMaxMM.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPedidosMaxMM.OptionsView.ColumnAutoWidth = false;
            this.gvPedidosMaxMM.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPedidosMaxMM.OptionsView.ShowGroupPanel = false;
            // 
            // gcSelecionado
            // 
            this.gcSelecionado.Caption = " ";
            this.gcSelecionado.ColumnEdit = this.chkSelecionado;
            this.gcSelecionado.FieldName = "Selecionado";
            this.gcSelecionado.Name = "gcSelecionado";
            this.gcSelecionado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcSelecionado.Visible = true;
            this.gcSelecionado.VisibleIndex = 0;
            this.gcSelecionado.Width = 25;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            // 
            // gcID
            // 
            this.gcID.AppearanceCell.Options.UseTextOptions = true;
            this.gcID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcID.Caption = "Controle";
            this.gcID.FieldName = "Id";
            this.gcID.Name = "gcID";
            this.gcID.OptionsColumn.AllowEdit = false;
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 1;
            this.gcID.Width = 64;
            // 
            // gcDataFatura
            // 
            this.gcDataFatura.Caption = "Data Fatura";
            this.gcDataFatura.FieldName = "DataFatura";
            this.gcDataFatura.Name = "gcDataFatura";
            this.gcDataFatura.OptionsColumn.AllowEdit = false;
            this.gcDataFatura.Visible = true;
            this.gcDataFatura.VisibleIndex = 2;
            // 
            // gcDataVencimento
            // 
            this.gcDataVencimento.Caption = "Data Vencimento";
            this.gcDataVencimento.FieldName = "DataVencimento";
            this.gcDataVencimento.Name = "gcDataVencimento";
            this.gcDataVencimento.OptionsColumn.AllowEdit = false;
            this.gcDataVencimento.Visible = true;
            this.gcDataVencimento.VisibleIndex = 3;
            // 
            // gcDataBaixa
            // 
            this.gcDataBaixa.Caption = "Data Baixa";
            this.gcDataBaixa.FieldName = "DataBaixa";
            this.gcDataBaixa.Name = "gcDataBaixa";
            this.gcDataBaixa.OptionsColumn.AllowEdit = false;
            this.gcDataBaixa.Visible = true;
            this.gcDataBaixa.VisibleIndex = 4;
            // 
            // gcDataPagamento
            // 
            this.gcDataPagamento.Caption = "Data Pagamento";
            this.gcDataPagamento.FieldName = "DataPagamento";
            this.gcDataPagamento.Name = "gcDataPagamento";
            this.gcDataPagamento.OptionsColumn.AllowEdit = false;
            this.gcDataPagamento.Visible = true;
            this.gcDataPagamento.VisibleIndex = 5;
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "Tipo";
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 6;
            // 
            // gcConfirmado
            // 
            this.gcConfirmado.Caption = "Confirmado";
            this.gcConfirmado.FieldName = "Confirmado";
            this.gcConfirmado.Name = "gcConfirmado";
            this.gcConfirmado.OptionsColumn.AllowEdit = false;
            this.gcConfirmado.Visible = true;
            this.gcConfirmado.VisibleIndex = 7;
            // 
            // gcValor
            // 
            this.gcValor.Caption = "Valor";
            this.gcValor.FieldName = "Valor";
            this.gcValor.Name = "gcValor";
            this.gcValor.OptionsColumn.AllowEdit = false;
            this.gcValor.Visible = true;
            this.gcValor.VisibleIndex = 8;
            // 
            // gcValorFrete
            // 
            this.gcValorFrete.Caption = "Valor Frete";
            this.gcValorFrete.FieldName = "ValorFrete";
            this.gcValorFrete.Name = "gcValorFrete";
            this.gcValorFrete.OptionsColumn.AllowEdit = false;
            this.gcValorFrete.Visible = true;
            this.gcValorFrete.VisibleIndex = 9;
            // 
            // gcValorDesconto_
            // 
            this.gcValorDesconto_.Caption = "Valor Desconto";
            this.gcValorDesconto_.FieldName = "ValorDesconto";
            this.gcValorDesconto_.Name = "gcValorDesconto_";
            this.gcValorDesconto_.OptionsColumn.AllowEdit = false;
            this.gcValorDesconto_.Visible = true;
            this.gcValorDesconto_.VisibleIndex = 10;
            // 
            // gcValorCredito
            // 
            this.gcValorCredito.Caption = "Valor Credito";
            this.gcValorCredito.FieldName = "ValorCredito";
            this.gcValorCredito.Name = "gcValorCredito";
            this.gcValorCredito.OptionsColumn.AllowEdit = false;
            this.gcValorCredito.Visible = true;
            this.gcValorCredito.VisibleIndex = 11;
            // 
            // gcCodigo
            // 
            this.gcCodigo.Caption = "Codigo";
            this.gcCodigo.FieldName = "Codigo";
            this.gcCodigo.Name = "gcCodigo";
            this.gcCodigo.OptionsColumn.AllowEdit = false;
            this.gcCodigo.Visible = true;
            this.gcCodigo.VisibleIndex = 12;
            // 
            // gcIdCdr
            // 
            this.gcIdCdr.Caption = "Id Cdr";
            this.gcIdCdr.FieldName = "IdCdr";
            this.gcIdCdr.Name = "gcIdCdr";
            this.gcIdCdr.OptionsColumn.AllowEdit = false;
            this.gcIdCdr.Visible = true;
            this.gcIdCdr.VisibleIndex = 13;
            // 
            // gcOrigemBaixa
            // 
            this.gcOrigemBaixa.Caption = "Origem Baixa";
            this.gcOrigemBaixa.FieldName = "OrigemBaixa";
            this.gcOrigemBaixa.Name = "gcOrigemBaixa";
            this.gcOrigemBaixa.OptionsColumn.AllowEdit = false;
            this.gcOrigemBaixa.Visible = true;
            this.gcOrigemBaixa.VisibleIndex = 14;
            // 
            // gcDataCancelamento
            // 
            this.gcDataCancelamento.Caption = "Data Cancelamento";
            this.gcDataCancelamento.FieldName = "DataCancelamento";
            this.gcDataCancelamento.Name = "gcDataCancelamento";
            this.gcDataCancelamento.OptionsColumn.AllowEdit = false;
            this.gcDataCancelamento.Visible = true;
            this.gcDataCancelamento.VisibleIndex = 15;
            // 
            // gcIdCadastroEntrega
            // 
            this.gcIdCadastroEntrega.Caption = "Id Cadastro Entrega";
            this.gcIdCadastroEntrega.FieldName = "IdCadastroEntrega";
            this.gcIdCadastroEntrega.Name = "gcIdCadastroEntrega";
            this.gcIdCadastroEntrega.OptionsColumn.AllowEdit = false;
            this.gcIdCadastroEntrega.Visible = true;
            this.gcIdCadastroEntrega.VisibleIndex = 16;
            // 
            // gcMemo
            // 
            this.gcMemo.Caption = "Memo";
            this.gcMemo.FieldName = "Memo";
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.OptionsColumn.AllowEdit = false;
            this.gcMemo.Visible = true;
            this.gcMemo.VisibleIndex = 17;
            // 
            // gcStatusEntrega
            // 
            this.gcStatusEntrega.Caption = "Status Entrega";
            this.gcStatusEntrega.FieldName = "StatusEntrega";
            this.gcStatusEntrega.Name = "gcStatusEntrega";
            this.gcStatusEntrega.OptionsColumn.AllowEdit = false;
            this.gcStatusEntrega.Visible = true;
            this.gcStatusEntrega.VisibleIndex = 18;
            // 
            // gcCodigoRastreio
            // 
            this.gcCodigoRastreio.Caption = "Codigo Rastreio";
            this.gcCodigoRastreio.FieldName = "CodigoRastreio";
            this.gcCodigoRastreio.Name = "gcCodigoRastreio";
            this.gcCodigoRastreio.OptionsColumn.AllowEdit = false;
            this.gcCodigoRastreio.Visible = true;
            this.gcCodigoRastreio.VisibleIndex = 19;
            // 
            // gcIdCadastro
            // 
            this.gcIdCadastro.Caption = "Id Cadastro";
            this.gcIdCadastro.FieldName = "IdCadastro";
            this.gcIdCadastro.Name = "gcIdCadastro";
            this.gcIdCadastro.OptionsColumn.AllowEdit = false;
            this.gcIdCadastro.Visible = true;
            this.gcIdCadastro.VisibleIndex = 20;
            // 
            // gcIdConsumidor
            // 
            this.gcIdConsumidor.Caption = "Id Consumidor";
            this.gcIdConsumidor.FieldName = "IdConsumidor";
            this.gcIdConsumidor.Name = "gcIdConsumidor";
            this.gcIdConsumidor.OptionsColumn.AllowEdit = false;
            this.gcIdConsumidor.Visible = true;
            this.gcIdConsumidor.VisibleIndex = 21;
            // 
            // gcPesoTotal
            // 
            this.gcPesoTotal.Caption = "Peso Total";
            this.gcPesoTotal.FieldName = "PesoTotal";
            this.gcPesoTotal.Name = "gcPesoTotal";
            this.gcPesoTotal.OptionsColumn.AllowEdit = false;
            this.gcPesoTotal.Visible = true;
            this.gcPesoTotal.VisibleIndex = 22;
            // 
            // gcPontos
            // 
            this.gcPontos.Caption = "Pontos";
            this.gcPontos.FieldName = "Pontos";
            this.gcPontos.Name = "gcPontos";
            this.gcPontos.OptionsColumn.AllowEdit = false;
            this.gcPontos.Visible = true;
            this.gcPontos.VisibleIndex = 23;
            // 
            // gcTipoEnvio
            // 
            this.gcTipoEnvio.Caption = "Tipo Envio";
            this.gcTipoEnvio.FieldName = "TipoEnvio";
            this.gcTipoEnvio.Name = "gcTipoEnvio";
            this.gcTipoEnvio.OptionsColumn.AllowEdit = false;
            this.gcTipoEnvio.Visible = true;
            this.gcTipoEnvio.VisibleIndex = 24;
            // 
            // gcEndereco
            // 
            this.gcEndereco.Caption = "Endereco";
            this.gcEndereco.FieldName = "Endereco";
            this.gcEndereco.Name = "gcEndereco";
            this.gcEndereco.OptionsColumn.AllowEdit = false;
            this.gcEndereco.Visible = true;
            this.gcEndereco.VisibleIndex = 25;
            // 
            // gcNumero
            // 
            this.gcNumero.Caption = "Numero";
            this.gcNumero.FieldName = "Numero";
            this.gcNumero.Name = "gcNumero";
            this.gcNumero.OptionsColumn.AllowEdit = false;
            this.gcNumero.Visible = true;
            this.gcNumero.VisibleIndex = 26;
            // 
            // gcComplemento
            // 
            this.gcComplemento.Caption = "Complemento";
            this.gcComplemento.FieldName = "Complemento";
            this.gcComplemento.Name = "gcComplemento";
            this.gcComplemento.OptionsColumn.AllowEdit = false;
            this.gcComplemento.Visible = true;
            this.gcComplemento.VisibleIndex = 27;
            // 
            // gcBairro
            // 
            this.gcBairro.Caption = "Bairro";
            this.gcBairro.FieldName = "Bairro";
            this.gcBairro.Name = "gcBairro";
            this.gcBairro.Visible = true;
            this.gcBairro.VisibleIndex = 28;
            // 
            // gcCidade_
            // 
            this.gcCidade_.Caption = "Cidade";
            this.gcCidade_.FieldName = "Cidade";
            this.gcCidade_.Name = "gcCidade_";
            this.gcCidade_.Visible = true;
            this.gcCidade_.VisibleIndex = 29;
            // 
            // gcEstado
            // 
            this.gcEstado.Caption = "Estado";
            this.gcEstado.FieldName = "Estado";
            this.gcEstado.Name = "gcEstado";
            this.gcEstado.Visible = true;
            this.gcEstado.VisibleIndex = 30;
            // 
            // gcCep
            // 
            this.gcCep.Caption = "Cep";
            this.gcCep.FieldName = "Cep";
            this.gcCep.Name = "gcCep";
            this.gcCep.Visible = true;
            this.gcCep.VisibleIndex = 31;
            // 
            // gcDestinatario
            // 
            this.gcDestinatario.Caption = "Destinatario";
            this.gcDestinatario.FieldName = "Destinatario";
            this.gcDestinatario.Name = "gcDestinatario";
            this.gcDestinatario.Visible = true;
            this.gcDestinatario.VisibleIndex = 32;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcPedidosElnoNo;
            this.gridView4.Name = "gridView4";
            // 
            // gcObservacao
            // 
            this.gcObservacao.Caption = "Observação";
            this.gcObservacao.FieldName = "Observacao";
            this.gcObservacao.Name = "gcObservacao";
            // 
            // gcTipoPedido
            // 
            this.gcTipoPedido.Caption = "Tipo de Pedido";
            this.gcTipoPedido.FieldName = "TipoPedido.Descricao";
            this.gcTipoPedido.Name = "gcTipoPedido";
            this.gcTipoPedido.OptionsColumn.AllowEdit = false;
            // 
            // gcTabelaPreco
            // 
            this.gcTabelaPreco.Caption = "Tabela de Preço";
            this.gcTabelaPreco.FieldName = "TabelaPreco.Descricao";
            this.gcTabelaPreco.Name = "gcTabelaPreco";
            this.gcTabelaPreco.OptionsColumn.AllowEdit = false;
            // 
            // gcTotalPedido
            // 
            this.gcTotalPedido.AppearanceCell.Options.UseTextOptions = true;
            this.gcTotalPedido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTotalPedido.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTotalPedido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcTotalPedido.Caption = "Total";
            this.gcTotalPedido.FieldName = "TotalPedido";
            this.gcTotalPedido.Name = "gcTotalPedido";
            this.gcTotalPedido.OptionsColumn.AllowEdit = false;
            this.gcTotalPedido.Width = 107;
            // 
            // gcValorDesconto
            // 
            this.gcValorDesconto.AppearanceCell.Options.UseTextOptions = true;
            this.gcValorDesconto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValorDesconto.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValorDesconto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcValorDesconto.Caption = "Desconto";
            this.gcValorDesconto.FieldName = "ValorDesconto";
            this.gcValorDesconto.Name = "gcValorDesconto";
            this.gcValorDesconto.OptionsColumn.AllowEdit = false;
            this.gcValorDesconto.Width = 74;
            // 
            // gcCondicaoDescricao
            // 
            this.gcCondicaoDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCondicaoDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCondicaoDescricao.Caption = "Condição";
            this.gcCondicaoDescricao.FieldName = "CondicaoPagamento.Descricao";
            this.gcCondicaoDescricao.Name = "gcCondicaoDescricao";
            this.gcCondicaoDescricao.OptionsColumn.AllowEdit = false;
            this.gcCondicaoDescricao.Width = 175;
            // 
            // gcDataHora
            // 
            this.gcDataHora.AppearanceCell.Options.UseTextOptions = true;
            this.gcDataHora.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcDataHora.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDataHora.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcDataHora.Caption = "Data/Hora";
            this.gcDataHora.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gcDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDataHora.FieldName = "DataHora";
            this.gcDataHora.Name = "gcDataHora";
            this.gcDataHora.OptionsColumn.AllowEdit = false;
            this.gcDataHora.Width = 116;
            // 
            // gcVendedorNome
            // 
            this.gcVendedorNome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVendedorNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcVendedorNome.Caption = "Vendedor";
            this.gcVendedorNome.FieldName = "Vendedor.Nome";
            this.gcVendedorNome.Name = "gcVendedorNome";
            this.gcVendedorNome.OptionsColumn.AllowEdit = false;
            this.gcVendedorNome.Width = 175;
            // 
            // gcCidade
            // 
            this.gcCidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcCidade.Caption = "Cidade";
            this.gcCidade.FieldName = "Cidade";
            this.gcCidade.Name = "gcCidade";
            // 
            // gcPessoaNome
            // 
            this.gcPessoaNome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPessoaNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcPessoaNome.Caption = "Cliente";
            this.gcPessoaNome.FieldName = "Pessoa.Nome";
            this.gcPessoaNome.Name = "gcPessoaNome";
            this.gcPessoaNome.OptionsColumn.AllowEdit = false;
            this.gcPessoaNome.Width = 175;
            // 
            // FormPesPedidosElnoNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 537);
            this.Controls.Add(this.tabPedidosMaxMM);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesPedidosElnoNo";
            this.Text = "Pedidos ElnoNo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPesPedidosElnoNo_FormClosing);
            this.Load += new System.EventHandler(this.FormPesPedidosElnoNo_Load);
            this.Shown += new System.EventHandler(this.FormPesPedidosElnoNo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosMaxMM)).EndInit();
            this.tabPedidosMaxMM.ResumeLayout(false);
            this.tabPagePedidosElnoNo.ResumeLayout(false);
            this.tabPagePedidosElnoNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosElnoNo)).EndInit();
            this.cmsGridPedidosElnoNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosMaxMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraTab.XtraTabControl tabPedidosMaxMM;
        private DevExpress.XtraTab.XtraTabPage tabPagePedidosElnoNo;
        public DevExpress.XtraGrid.GridControl gcPedidosElnoNo;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPedidosMaxMM;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelecionado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gcTabelaPreco;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gcCondicaoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn gcVendedorNome;
        private DevExpress.XtraGrid.Columns.GridColumn gcCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gcPessoaNome;
        private DevExpress.XtraEditors.SimpleButton btnFiltrar;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private System.Windows.Forms.BindingSource bsFaturas;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataFatura;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataBaixa;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gcConfirmado;
        private DevExpress.XtraGrid.Columns.GridColumn gcValor;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorFrete;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorDesconto_;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorCredito;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdCdr;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigemBaixa;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataCancelamento;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdCadastroEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatusEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodigoRastreio;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdConsumidor;
        private DevExpress.XtraGrid.Columns.GridColumn gcPesoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gcPontos;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gcBairro;
        private DevExpress.XtraGrid.Columns.GridColumn gcCidade_;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gcCep;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestinatario;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private System.Windows.Forms.ContextMenuStrip cmsGridPedidosElnoNo;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exibirRodapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton sbAceitar;
    }
}
