namespace Zalneren.Forms.Forms.PlugBot
{
    partial class FormPesPlugSales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPlugSales));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tabPagePedidos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaFinanceiroPendente = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaClienteNovo = new DevExpress.XtraEditors.LabelControl();
            this.btnCentralPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatusNovo = new DevExpress.XtraEditors.SimpleButton();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatusNovo = new DevExpress.XtraEditors.LabelControl();
            this.btnRejeitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gcPedidoItemPlugSalesNovos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItensPedidosAceitos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensPedidoPlugSales = new System.Windows.Forms.BindingSource(this.components);
            this.gvPedidoItemPlugSalesNovos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProdutoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProdutoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorDescont = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPedidosPlugSalesNovos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidosAceitos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exibirRodapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPlugSalesNovos = new System.Windows.Forms.BindingSource(this.components);
            this.gvPedidosPlugSalesNovos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVendedorNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCondicaoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValorDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTabelaPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPedidosPlugSales = new DevExpress.XtraTab.XtraTabControl();
            this.tabConfiguracao = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedido = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.tabPagePedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidoItemPlugSalesNovos)).BeginInit();
            this.cmsGridItensPedidosAceitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPedidoPlugSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidoItemPlugSalesNovos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosPlugSalesNovos)).BeginInit();
            this.cmsGridPedidosAceitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlugSalesNovos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosPlugSalesNovos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosPlugSales)).BeginInit();
            this.tabPedidosPlugSales.SuspendLayout();
            this.tabConfiguracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 536);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(865, 43);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(830, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 33);
            this.btnClose.TabIndex = 0;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar (ALT + H)";
            this.btnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabPagePedidos
            // 
            this.tabPagePedidos.Controls.Add(this.labelControl1);
            this.tabPagePedidos.Controls.Add(this.lblLegendaFinanceiroPendente);
            this.tabPagePedidos.Controls.Add(this.lblLegendaClienteNovo);
            this.tabPagePedidos.Controls.Add(this.btnCentralPessoa);
            this.tabPagePedidos.Controls.Add(this.btnAtualizar);
            this.tabPagePedidos.Controls.Add(this.btnStatusNovo);
            this.tabPagePedidos.Controls.Add(this.cbbStatus);
            this.tabPagePedidos.Controls.Add(this.lblStatusNovo);
            this.tabPagePedidos.Controls.Add(this.btnRejeitarPedido);
            this.tabPagePedidos.Controls.Add(this.btnAceitarPedido);
            this.tabPagePedidos.Controls.Add(this.btnNenhum);
            this.tabPagePedidos.Controls.Add(this.btnTodos);
            this.tabPagePedidos.Controls.Add(this.gcPedidoItemPlugSalesNovos);
            this.tabPagePedidos.Controls.Add(this.gcPedidosPlugSalesNovos);
            this.tabPagePedidos.Name = "tabPagePedidos";
            this.tabPagePedidos.Size = new System.Drawing.Size(863, 511);
            this.tabPagePedidos.Text = "Pedidos";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(284, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Itens com Alteração de Valores";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // lblLegendaFinanceiroPendente
            // 
            this.lblLegendaFinanceiroPendente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaFinanceiroPendente.Appearance.ForeColor = System.Drawing.Color.Salmon;
            this.lblLegendaFinanceiroPendente.Appearance.Options.UseBackColor = true;
            this.lblLegendaFinanceiroPendente.Appearance.Options.UseForeColor = true;
            this.lblLegendaFinanceiroPendente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLegendaFinanceiroPendente.Location = new System.Drawing.Point(284, 17);
            this.lblLegendaFinanceiroPendente.Name = "lblLegendaFinanceiroPendente";
            this.lblLegendaFinanceiroPendente.Size = new System.Drawing.Size(216, 13);
            this.lblLegendaFinanceiroPendente.TabIndex = 12;
            this.lblLegendaFinanceiroPendente.Text = "Cliente com financeiro Aguardando Liberação";
            // 
            // lblLegendaClienteNovo
            // 
            this.lblLegendaClienteNovo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaClienteNovo.Appearance.ForeColor = System.Drawing.Color.FromArgb(93, 141, 201);
            this.lblLegendaClienteNovo.Appearance.Options.UseBackColor = true;
            this.lblLegendaClienteNovo.Appearance.Options.UseForeColor = true;
            this.lblLegendaClienteNovo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLegendaClienteNovo.Location = new System.Drawing.Point(540, 17);
            this.lblLegendaClienteNovo.Name = "lblLegendaClienteNovo";
            this.lblLegendaClienteNovo.Size = new System.Drawing.Size(60, 13);
            this.lblLegendaClienteNovo.TabIndex = 11;
            this.lblLegendaClienteNovo.Text = "Cliente novo";
            // 
            // btnCentralPessoa
            // 
            this.btnCentralPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCentralPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnCentralPessoa.Location = new System.Drawing.Point(288, 279);
            this.btnCentralPessoa.Name = "btnCentralPessoa";
            this.btnCentralPessoa.Size = new System.Drawing.Size(129, 33);
            this.btnCentralPessoa.TabIndex = 10;
            this.btnCentralPessoa.Text = "Central Informações";
            this.btnCentralPessoa.ToolTip = "Atualizar os pedido da listagem";
            this.btnCentralPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCentralPessoa.Click += new System.EventHandler(this.btnCentralPessoa_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnAtualizar.Location = new System.Drawing.Point(187, 279);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(95, 33);
            this.btnAtualizar.TabIndex = 9;
            this.btnAtualizar.Text = "F5 - &Atualizar";
            this.btnAtualizar.ToolTip = "Atualizar os pedido da listagem";
            this.btnAtualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnStatusNovo
            // 
            this.btnStatusNovo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStatusNovo.ImageOptions.Image")));
            this.btnStatusNovo.Location = new System.Drawing.Point(441, 279);
            this.btnStatusNovo.Name = "btnStatusNovo";
            this.btnStatusNovo.Size = new System.Drawing.Size(118, 33);
            this.btnStatusNovo.TabIndex = 7;
            this.btnStatusNovo.Text = "F6 - &Status 'Novo'";
            this.btnStatusNovo.ToolTip = "Trocar o status do pedido para 'Novo\"";
            this.btnStatusNovo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnStatusNovo.Visible = false;
            this.btnStatusNovo.Click += new System.EventHandler(this.btnStatusNovo_Click);
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "Novo";
            this.cbbStatus.Location = new System.Drawing.Point(107, 8);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.cbbStatus.Properties.Appearance.Options.UseFont = true;
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.DropDownRows = 3;
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "Novo",
            "Aceito",
            "Rejeitado"});
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(160, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 2;
            this.cbbStatus.ToolTip = "Operação a ser executada (A=Alterar, E=Excluir, X=Exceções, T=Transferir, C=Cancelar)";
            this.cbbStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.cbbStatus.SelectedIndexChanged += new System.EventHandler(this.cbbStatus_SelectedIndexChanged);
            // 
            // lblStatusNovo
            // 
            this.lblStatusNovo.Location = new System.Drawing.Point(13, 11);
            this.lblStatusNovo.Name = "lblStatusNovo";
            this.lblStatusNovo.Size = new System.Drawing.Size(88, 13);
            this.lblStatusNovo.TabIndex = 0;
            this.lblStatusNovo.Text = "Status do Pedido :";
            // 
            // btnRejeitarPedido
            // 
            this.btnRejeitarPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRejeitarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRejeitarPedido.ImageOptions.Image")));
            this.btnRejeitarPedido.Location = new System.Drawing.Point(701, 279);
            this.btnRejeitarPedido.Name = "btnRejeitarPedido";
            this.btnRejeitarPedido.Size = new System.Drawing.Size(155, 33);
            this.btnRejeitarPedido.TabIndex = 6;
            this.btnRejeitarPedido.Text = "F11 - &Rejeitar Pedido";
            this.btnRejeitarPedido.ToolTip = "Rejeitar o pedido selecionado";
            this.btnRejeitarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnRejeitarPedido.Click += new System.EventHandler(this.btnRejeitarPedido_Click);
            // 
            // btnAceitarPedido
            // 
            this.btnAceitarPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceitarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAceitarPedido.ImageOptions.Image")));
            this.btnAceitarPedido.Location = new System.Drawing.Point(565, 279);
            this.btnAceitarPedido.Name = "btnAceitarPedido";
            this.btnAceitarPedido.Size = new System.Drawing.Size(130, 33);
            this.btnAceitarPedido.TabIndex = 5;
            this.btnAceitarPedido.Text = "F4 - &Aceitar Pedido";
            this.btnAceitarPedido.ToolTip = "Aceitar o pedido selecionado";
            this.btnAceitarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAceitarPedido.Click += new System.EventHandler(this.btnAceitarPedido_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(95, 279);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(86, 33);
            this.btnNenhum.TabIndex = 4;
            this.btnNenhum.Text = "Nenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTodos.ImageOptions.Image")));
            this.btnTodos.Location = new System.Drawing.Point(4, 279);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(86, 33);
            this.btnTodos.TabIndex = 3;
            this.btnTodos.Text = "Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // gcPedidoItemPlugSalesNovos
            // 
            this.gcPedidoItemPlugSalesNovos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPedidoItemPlugSalesNovos.ContextMenuStrip = this.cmsGridItensPedidosAceitos;
            this.gcPedidoItemPlugSalesNovos.DataSource = this.bsItensPedidoPlugSales;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcPedidoItemPlugSalesNovos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gcPedidoItemPlugSalesNovos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcPedidoItemPlugSalesNovos.Location = new System.Drawing.Point(3, 318);
            this.gcPedidoItemPlugSalesNovos.LookAndFeel.UseWindowsXPTheme = true;
            this.gcPedidoItemPlugSalesNovos.MainView = this.gvPedidoItemPlugSalesNovos;
            this.gcPedidoItemPlugSalesNovos.Name = "gcPedidoItemPlugSalesNovos";
            this.gcPedidoItemPlugSalesNovos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcPedidoItemPlugSalesNovos.Size = new System.Drawing.Size(853, 187);
            this.gcPedidoItemPlugSalesNovos.TabIndex = 8;
            this.gcPedidoItemPlugSalesNovos.TabStop = false;
            this.gcPedidoItemPlugSalesNovos.UseEmbeddedNavigator = true;
            this.gcPedidoItemPlugSalesNovos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPedidoItemPlugSalesNovos,
            this.gridView5});
            // 
            // cmsGridItensPedidosAceitos
            // 
            this.cmsGridItensPedidosAceitos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsGridItensPedidosAceitos.Name = "cmsGridItens1";
            this.cmsGridItensPedidosAceitos.Size = new System.Drawing.Size(163, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItem1.Text = "Salvar Layout";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItem2.Text = "Restaurar Layout";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gvPedidoItemPlugSalesNovos
            // 
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvPedidoItemPlugSalesNovos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPedidoItemPlugSalesNovos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProdutoCodigo,
            this.gcProdutoDescricao,
            this.gcQuantidade,
            this.gcValorUnitario,
            this.gcValorDescont,
            this.gcValorTotal});
            this.gvPedidoItemPlugSalesNovos.GridControl = this.gcPedidoItemPlugSalesNovos;
            this.gvPedidoItemPlugSalesNovos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gvPedidoItemPlugSalesNovos.Name = "gvPedidoItemPlugSalesNovos";
            this.gvPedidoItemPlugSalesNovos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvPedidoItemPlugSalesNovos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvPedidoItemPlugSalesNovos.OptionsPrint.ExpandAllDetails = true;
            this.gvPedidoItemPlugSalesNovos.OptionsView.ColumnAutoWidth = false;
            this.gvPedidoItemPlugSalesNovos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPedidoItemPlugSalesNovos.OptionsView.ShowGroupPanel = false;
            // 
            // gcProdutoCodigo
            // 
            this.gcProdutoCodigo.AppearanceCell.Options.UseTextOptions = true;
            this.gcProdutoCodigo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcProdutoCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProdutoCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProdutoCodigo.Caption = "Código";
            this.gcProdutoCodigo.FieldName = "Produto.Codigo";
            this.gcProdutoCodigo.Name = "gcProdutoCodigo";
            this.gcProdutoCodigo.OptionsColumn.AllowEdit = false;
            this.gcProdutoCodigo.Visible = true;
            this.gcProdutoCodigo.VisibleIndex = 0;
            // 
            // gcProdutoDescricao
            // 
            this.gcProdutoDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProdutoDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcProdutoDescricao.Caption = "Item";
            this.gcProdutoDescricao.FieldName = "Produto.Descricao";
            this.gcProdutoDescricao.Name = "gcProdutoDescricao";
            this.gcProdutoDescricao.OptionsColumn.AllowEdit = false;
            this.gcProdutoDescricao.Visible = true;
            this.gcProdutoDescricao.VisibleIndex = 1;
            // 
            // gcQuantidade
            // 
            this.gcQuantidade.AppearanceCell.Options.UseTextOptions = true;
            this.gcQuantidade.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcQuantidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gcQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcQuantidade.Caption = "Quantidade";
            this.gcQuantidade.FieldName = "Quantidade";
            this.gcQuantidade.Name = "gcQuantidade";
            this.gcQuantidade.OptionsColumn.AllowEdit = false;
            this.gcQuantidade.Visible = true;
            this.gcQuantidade.VisibleIndex = 2;
            // 
            // gcValorUnitario
            // 
            this.gcValorUnitario.AppearanceCell.Options.UseTextOptions = true;
            this.gcValorUnitario.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcValorUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValorUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValorUnitario.Caption = "Valor Unitário";
            this.gcValorUnitario.FieldName = "ValorUnitario";
            this.gcValorUnitario.Name = "gcValorUnitario";
            this.gcValorUnitario.OptionsColumn.AllowEdit = false;
            this.gcValorUnitario.Visible = true;
            this.gcValorUnitario.VisibleIndex = 3;
            // 
            // gcValorDescont
            // 
            this.gcValorDescont.AppearanceCell.Options.UseTextOptions = true;
            this.gcValorDescont.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcValorDescont.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValorDescont.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValorDescont.Caption = "Desconto";
            this.gcValorDescont.FieldName = "ValorDesconto";
            this.gcValorDescont.Name = "gcValorDescont";
            this.gcValorDescont.OptionsColumn.AllowEdit = false;
            this.gcValorDescont.Visible = true;
            this.gcValorDescont.VisibleIndex = 4;
            // 
            // gcValorTotal
            // 
            this.gcValorTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gcValorTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcValorTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValorTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValorTotal.Caption = "Total";
            this.gcValorTotal.FieldName = "ValorTotal";
            this.gcValorTotal.Name = "gcValorTotal";
            this.gcValorTotal.OptionsColumn.AllowEdit = false;
            this.gcValorTotal.Visible = true;
            this.gcValorTotal.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "SIM";
            this.repositoryItemCheckEdit1.ValueUnchecked = "NÃO";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gcPedidoItemPlugSalesNovos;
            this.gridView5.Name = "gridView5";
            // 
            // gcPedidosPlugSalesNovos
            // 
            this.gcPedidosPlugSalesNovos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPedidosPlugSalesNovos.ContextMenuStrip = this.cmsGridPedidosAceitos;
            this.gcPedidosPlugSalesNovos.DataSource = this.bsPlugSalesNovos;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcPedidosPlugSalesNovos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.gcPedidosPlugSalesNovos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcPedidosPlugSalesNovos.Location = new System.Drawing.Point(5, 34);
            this.gcPedidosPlugSalesNovos.LookAndFeel.UseWindowsXPTheme = true;
            this.gcPedidosPlugSalesNovos.MainView = this.gvPedidosPlugSalesNovos;
            this.gcPedidosPlugSalesNovos.Name = "gcPedidosPlugSalesNovos";
            this.gcPedidosPlugSalesNovos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gcPedidosPlugSalesNovos.Size = new System.Drawing.Size(851, 239);
            this.gcPedidosPlugSalesNovos.TabIndex = 0;
            this.gcPedidosPlugSalesNovos.TabStop = false;
            this.gcPedidosPlugSalesNovos.UseEmbeddedNavigator = true;
            this.gcPedidosPlugSalesNovos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPedidosPlugSalesNovos,
            this.gridView4});
            // 
            // cmsGridPedidosAceitos
            // 
            this.cmsGridPedidosAceitos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem,
            this.exibirRodapeToolStripMenuItem,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGridPedidosAceitos.Name = "cmsGridItens1";
            this.cmsGridPedidosAceitos.Size = new System.Drawing.Size(163, 92);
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
            // gvPedidosPlugSalesNovos
            // 
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvPedidosPlugSalesNovos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPedidosPlugSalesNovos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelecionado,
            this.gcHandle,
            this.gridColumn2,
            this.gcPessoaNome,
            this.gcCidade,
            this.gcVendedorNome,
            this.gcDataHora,
            this.gcCondicaoDescricao,
            this.gcValorDesconto,
            this.gcTotalPedido,
            this.gridColumn4,
            this.gcTabelaPreco,
            this.gridColumn3,
            this.gcTipoPedido,
            this.gcObservacao,
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gvPedidosPlugSalesNovos.GridControl = this.gcPedidosPlugSalesNovos;
            this.gvPedidosPlugSalesNovos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gvPedidosPlugSalesNovos.Name = "gvPedidosPlugSalesNovos";
            this.gvPedidosPlugSalesNovos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvPedidosPlugSalesNovos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvPedidosPlugSalesNovos.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvPedidosPlugSalesNovos.OptionsPrint.ExpandAllDetails = true;
            this.gvPedidosPlugSalesNovos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPedidosPlugSalesNovos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPedidosPlugSalesNovos.OptionsView.ColumnAutoWidth = false;
            this.gvPedidosPlugSalesNovos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPedidosPlugSalesNovos.OptionsView.ShowGroupPanel = false;
            this.gvPedidosPlugSalesNovos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gwPedidosPlugSalesNovos_RowClick);
            this.gvPedidosPlugSalesNovos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvPedidosPlugSalesNovos_CustomDrawCell);
            this.gvPedidosPlugSalesNovos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPedidosPlugSalesNovos_FocusedRowChanged);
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
            this.chkSelecionado.Click += new System.EventHandler(this.chkSelecionado_Click);
            // 
            // gcHandle
            // 
            this.gcHandle.AppearanceCell.Options.UseTextOptions = true;
            this.gcHandle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcHandle.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHandle.Caption = "Controle";
            this.gcHandle.FieldName = "Handle";
            this.gcHandle.Name = "gcHandle";
            this.gcHandle.OptionsColumn.AllowEdit = false;
            this.gcHandle.Visible = true;
            this.gcHandle.VisibleIndex = 1;
            this.gcHandle.Width = 64;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Cód. Cliente";
            this.gridColumn2.FieldName = "Pessoa.Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 13;
            // 
            // gcPessoaNome
            // 
            this.gcPessoaNome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPessoaNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPessoaNome.Caption = "Cliente";
            this.gcPessoaNome.FieldName = "Pessoa.Nome";
            this.gcPessoaNome.Name = "gcPessoaNome";
            this.gcPessoaNome.OptionsColumn.AllowEdit = false;
            this.gcPessoaNome.Visible = true;
            this.gcPessoaNome.VisibleIndex = 2;
            this.gcPessoaNome.Width = 175;
            // 
            // gcCidade
            // 
            this.gcCidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCidade.Caption = "Cidade";
            this.gcCidade.FieldName = "Cidade";
            this.gcCidade.Name = "gcCidade";
            this.gcCidade.OptionsColumn.AllowEdit = false;
            this.gcCidade.Visible = true;
            this.gcCidade.VisibleIndex = 8;
            // 
            // gcVendedorNome
            // 
            this.gcVendedorNome.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVendedorNome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVendedorNome.Caption = "Vendedor";
            this.gcVendedorNome.FieldName = "Vendedor.Nome";
            this.gcVendedorNome.Name = "gcVendedorNome";
            this.gcVendedorNome.OptionsColumn.AllowEdit = false;
            this.gcVendedorNome.Visible = true;
            this.gcVendedorNome.VisibleIndex = 3;
            this.gcVendedorNome.Width = 175;
            // 
            // gcDataHora
            // 
            this.gcDataHora.AppearanceCell.Options.UseTextOptions = true;
            this.gcDataHora.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDataHora.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDataHora.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDataHora.Caption = "Data/Hora";
            this.gcDataHora.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gcDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDataHora.FieldName = "DataHora";
            this.gcDataHora.Name = "gcDataHora";
            this.gcDataHora.OptionsColumn.AllowEdit = false;
            this.gcDataHora.Visible = true;
            this.gcDataHora.VisibleIndex = 4;
            this.gcDataHora.Width = 116;
            // 
            // gcCondicaoDescricao
            // 
            this.gcCondicaoDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCondicaoDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCondicaoDescricao.Caption = "Condição";
            this.gcCondicaoDescricao.FieldName = "CondicaoPagamento.Descricao";
            this.gcCondicaoDescricao.Name = "gcCondicaoDescricao";
            this.gcCondicaoDescricao.OptionsColumn.AllowEdit = false;
            this.gcCondicaoDescricao.Visible = true;
            this.gcCondicaoDescricao.VisibleIndex = 5;
            this.gcCondicaoDescricao.Width = 175;
            // 
            // gcValorDesconto
            // 
            this.gcValorDesconto.AppearanceCell.Options.UseTextOptions = true;
            this.gcValorDesconto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcValorDesconto.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValorDesconto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValorDesconto.Caption = "Desconto";
            this.gcValorDesconto.FieldName = "ValorDesconto";
            this.gcValorDesconto.Name = "gcValorDesconto";
            this.gcValorDesconto.OptionsColumn.AllowEdit = false;
            this.gcValorDesconto.Visible = true;
            this.gcValorDesconto.VisibleIndex = 6;
            this.gcValorDesconto.Width = 74;
            // 
            // gcTotalPedido
            // 
            this.gcTotalPedido.AppearanceCell.Options.UseTextOptions = true;
            this.gcTotalPedido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcTotalPedido.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTotalPedido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTotalPedido.Caption = "Total";
            this.gcTotalPedido.FieldName = "TotalPedido";
            this.gcTotalPedido.Name = "gcTotalPedido";
            this.gcTotalPedido.OptionsColumn.AllowEdit = false;
            this.gcTotalPedido.Visible = true;
            this.gcTotalPedido.VisibleIndex = 7;
            this.gcTotalPedido.Width = 107;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valor Frete";
            this.gridColumn4.FieldName = "ValorFrete";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 15;
            // 
            // gcTabelaPreco
            // 
            this.gcTabelaPreco.Caption = "Tabela de Preço";
            this.gcTabelaPreco.FieldName = "TabelaPreco.Descricao";
            this.gcTabelaPreco.Name = "gcTabelaPreco";
            this.gcTabelaPreco.OptionsColumn.AllowEdit = false;
            this.gcTabelaPreco.Visible = true;
            this.gcTabelaPreco.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cód Tipo Pedido";
            this.gridColumn3.FieldName = "TipoPedido.Handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 14;
            // 
            // gcTipoPedido
            // 
            this.gcTipoPedido.Caption = "Tipo de Pedido";
            this.gcTipoPedido.FieldName = "TipoPedido.Descricao";
            this.gcTipoPedido.Name = "gcTipoPedido";
            this.gcTipoPedido.OptionsColumn.AllowEdit = false;
            this.gcTipoPedido.Visible = true;
            this.gcTipoPedido.VisibleIndex = 10;
            // 
            // gcObservacao
            // 
            this.gcObservacao.Caption = "Observação";
            this.gcObservacao.FieldName = "Observacao";
            this.gcObservacao.Name = "gcObservacao";
            this.gcObservacao.OptionsColumn.AllowEdit = false;
            this.gcObservacao.Visible = true;
            this.gcObservacao.VisibleIndex = 11;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cliente Novo";
            this.gridColumn1.FieldName = "ClienteNovo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data Entrega";
            this.gridColumn5.FieldName = "DataEntrega";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 16;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Numero";
            this.gridColumn6.FieldName = "Numero";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 17;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "AlteracaoPreco";
            this.gridColumn7.FieldName = "AlteracaoPreco";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 18;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "MotivoRejeicao";
            this.gridColumn8.FieldName = "MotivoRejeicao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 19;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "UsuarioRejeicao";
            this.gridColumn9.FieldName = "UsuarioRejeicao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 20;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "DataRejeicao";
            this.gridColumn10.FieldName = "DataRejeicao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 21;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Pendência Financeira";
            this.gridColumn11.FieldName = "PendenciaFinanceira";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 22;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcPedidosPlugSalesNovos;
            this.gridView4.Name = "gridView4";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // tabPedidosPlugSales
            // 
            this.tabPedidosPlugSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPedidosPlugSales.Location = new System.Drawing.Point(0, 0);
            this.tabPedidosPlugSales.Name = "tabPedidosPlugSales";
            this.tabPedidosPlugSales.SelectedTabPage = this.tabConfiguracao;
            this.tabPedidosPlugSales.Size = new System.Drawing.Size(865, 536);
            this.tabPedidosPlugSales.TabIndex = 0;
            this.tabPedidosPlugSales.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePedidos,
            this.tabConfiguracao});
            this.tabPedidosPlugSales.TabStop = false;
            // 
            // tabConfiguracao
            // 
            this.tabConfiguracao.Controls.Add(this.lkpTipoPedido);
            this.tabConfiguracao.Controls.Add(this.lblFilial);
            this.tabConfiguracao.Controls.Add(this.lkpFilial);
            this.tabConfiguracao.Controls.Add(this.lblTipoPedido);
            this.tabConfiguracao.Name = "tabConfiguracao";
            this.tabConfiguracao.Size = new System.Drawing.Size(863, 511);
            this.tabConfiguracao.Text = "Configuração";
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(83, 39);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(671, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 13;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(47, 16);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 10;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(83, 13);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(671, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblTipoPedido
            // 
            this.lblTipoPedido.Location = new System.Drawing.Point(18, 42);
            this.lblTipoPedido.Name = "lblTipoPedido";
            this.lblTipoPedido.Size = new System.Drawing.Size(59, 13);
            this.lblTipoPedido.TabIndex = 12;
            this.lblTipoPedido.Text = "Tipo Pedido:";
            // 
            // FormPesPlugSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 579);
            this.Controls.Add(this.tabPedidosPlugSales);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesPlugSales";
            this.Text = "Pedidos PlugSales";
            this.Load += new System.EventHandler(this.FormPesPlugSales_Load);
            this.Shown += new System.EventHandler(this.FormPesPlugSales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesPlugSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.tabPagePedidos.ResumeLayout(false);
            this.tabPagePedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidoItemPlugSalesNovos)).EndInit();
            this.cmsGridItensPedidosAceitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPedidoPlugSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidoItemPlugSalesNovos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosPlugSalesNovos)).EndInit();
            this.cmsGridPedidosAceitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPlugSalesNovos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosPlugSalesNovos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosPlugSales)).EndInit();
            this.tabPedidosPlugSales.ResumeLayout(false);
            this.tabConfiguracao.ResumeLayout(false);
            this.tabConfiguracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraTab.XtraTabPage tabPagePedidos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraGrid.GridControl gcPedidoItemPlugSalesNovos;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPedidoItemPlugSalesNovos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraGrid.GridControl gcPedidosPlugSalesNovos;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPedidosPlugSalesNovos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabControl tabPedidosPlugSales;
        private System.Windows.Forms.BindingSource bsPlugSalesNovos;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gcPessoaNome;
        private DevExpress.XtraGrid.Columns.GridColumn gcVendedorNome;
        private DevExpress.XtraGrid.Columns.GridColumn gcDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn gcCondicaoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalPedido;
        private System.Windows.Forms.BindingSource bsItensPedidoPlugSales;
        private DevExpress.XtraGrid.Columns.GridColumn gcProdutoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gcProdutoDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorDescont;
        private DevExpress.XtraGrid.Columns.GridColumn gcValorTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelecionado;
        public DevExpress.XtraEditors.SimpleButton btnAceitarPedido;
        public DevExpress.XtraEditors.SimpleButton btnRejeitarPedido;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracao;
        private System.Windows.Forms.ContextMenuStrip cmsGridPedidosAceitos;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.ContextMenuStrip cmsGridItensPedidosAceitos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraEditors.LabelControl lblStatusNovo;
        public DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblTipoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gcCidade;
        private System.Windows.Forms.ToolStripMenuItem exibirRodapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcTabelaPreco;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gcObservacao;
        public DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.SimpleButton btnStatusNovo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        public DevExpress.XtraEditors.SimpleButton btnCentralPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblLegendaFinanceiroPendente;
        private DevExpress.XtraEditors.LabelControl lblLegendaClienteNovo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    }
}
