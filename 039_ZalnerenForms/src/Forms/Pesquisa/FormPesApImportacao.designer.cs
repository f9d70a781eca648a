namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesApImportacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabPage tabNaoImportados;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraGrid.GridControl gcgvPedidosNaoImportados;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPedidosNaoImportados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabControl tabPedidosPlugSales;
        private System.Windows.Forms.BindingSource bsPedidosNaoImportados;
        private System.Windows.Forms.BindingSource bsPedidosImportados;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gcSelecionado;
        public DevExpress.XtraEditors.SimpleButton btnAceitarPedido;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracao;
        private System.Windows.Forms.ContextMenuStrip cmsGridPedidosAceitos;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsGridItensPedidosAceitos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblTipoPedido;
        private System.Windows.Forms.ToolStripMenuItem exibirRodapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        public DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraGrid.Columns.GridColumn id_os;
        private DevExpress.XtraTab.XtraTabPage tabImportados;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        public DevExpress.XtraEditors.SimpleButton btnVisualizarPedido;
        private DevExpress.XtraGrid.Columns.GridColumn id_orcamento;
        private DevExpress.XtraGrid.Columns.GridColumn Data_Inicio;
        private DevExpress.XtraGrid.Columns.GridColumn Data_termino;
        private DevExpress.XtraGrid.Columns.GridColumn id_cliente;
        private DevExpress.XtraGrid.Columns.GridColumn cliente;
        private DevExpress.XtraGrid.Columns.GridColumn Placa;
        private DevExpress.XtraGrid.Columns.GridColumn Valor_Total_Serv;
        private DevExpress.XtraGrid.Columns.GridColumn Valor_Total_Itens;
        private DevExpress.XtraGrid.Columns.GridColumn Valor_Total_OS;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn GPE_HANDLE;
        public DevExpress.XtraGrid.GridControl gcPedidosImportados;
        public DevExpress.XtraGrid.Views.Grid.GridView gwPedidosImportados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesApImportacao));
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabNaoImportados = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcgvPedidosNaoImportados = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItensPedidosAceitos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidosNaoImportados = new System.Windows.Forms.BindingSource(this.components);
            this.gvPedidosNaoImportados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.id_os = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id_orcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Data_Inicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Data_termino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id_cliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Placa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor_Total_Serv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor_Total_Itens = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor_Total_OS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GPE_HANDLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.cmsGridPedidosAceitos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exibirRodapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidosImportados = new System.Windows.Forms.BindingSource(this.components);
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPedidosPlugSales = new DevExpress.XtraTab.XtraTabControl();
            this.tabConfiguracao = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.tabImportados = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gcPedidosImportados = new DevExpress.XtraGrid.GridControl();
            this.gwPedidosImportados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnVisualizarPedido = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabNaoImportados.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcgvPedidosNaoImportados)).BeginInit();
            this.cmsGridItensPedidosAceitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosNaoImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosNaoImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel3.SuspendLayout();
            this.cmsGridPedidosAceitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosPlugSales)).BeginInit();
            this.tabPedidosPlugSales.SuspendLayout();
            this.tabConfiguracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            this.tabImportados.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwPedidosImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // tabNaoImportados
            // 
            this.tabNaoImportados.Controls.Add(this.panel1);
            this.tabNaoImportados.Name = "tabNaoImportados";
            resources.ApplyResources(this.tabNaoImportados, "tabNaoImportados");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcgvPedidosNaoImportados);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gcgvPedidosNaoImportados
            // 
            this.gcgvPedidosNaoImportados.ContextMenuStrip = this.cmsGridItensPedidosAceitos;
            this.gcgvPedidosNaoImportados.DataSource = this.bsPedidosNaoImportados;
            resources.ApplyResources(this.gcgvPedidosNaoImportados, "gcgvPedidosNaoImportados");
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcgvPedidosNaoImportados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gcgvPedidosNaoImportados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcgvPedidosNaoImportados.LookAndFeel.UseWindowsXPTheme = true;
            this.gcgvPedidosNaoImportados.MainView = this.gvPedidosNaoImportados;
            this.gcgvPedidosNaoImportados.Name = "gcgvPedidosNaoImportados";
            this.gcgvPedidosNaoImportados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gcgvPedidosNaoImportados.TabStop = false;
            this.gcgvPedidosNaoImportados.UseEmbeddedNavigator = true;
            this.gcgvPedidosNaoImportados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPedidosNaoImportados,
            this.gridView4});
            // 
            // cmsGridItensPedidosAceitos
            // 
            this.cmsGridItensPedidosAceitos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsGridItensPedidosAceitos.Name = "cmsGridItens1";
            resources.ApplyResources(this.cmsGridItensPedidosAceitos, "cmsGridItensPedidosAceitos");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gvPedidosNaoImportados
            // 
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gvPedidosNaoImportados.Appearance.HideSelectionRow.BackColor2")));
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvPedidosNaoImportados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPedidosNaoImportados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSelecionado,
            this.id_os,
            this.id_orcamento,
            this.Data_Inicio,
            this.Data_termino,
            this.id_cliente,
            this.cliente,
            this.Placa,
            this.Valor_Total_Serv,
            this.Valor_Total_Itens,
            this.Valor_Total_OS,
            this.Status,
            this.GPE_HANDLE});
            this.gvPedidosNaoImportados.GridControl = this.gcgvPedidosNaoImportados;
            resources.ApplyResources(this.gvPedidosNaoImportados, "gvPedidosNaoImportados");
            this.gvPedidosNaoImportados.Name = "gvPedidosNaoImportados";
            this.gvPedidosNaoImportados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvPedidosNaoImportados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvPedidosNaoImportados.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvPedidosNaoImportados.OptionsPrint.ExpandAllDetails = true;
            this.gvPedidosNaoImportados.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPedidosNaoImportados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPedidosNaoImportados.OptionsView.ColumnAutoWidth = false;
            this.gvPedidosNaoImportados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPedidosNaoImportados.OptionsView.ShowGroupPanel = false;
            this.gvPedidosNaoImportados.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gwPedidosPlugSalesNovos_RowClick);
            // 
            // gcSelecionado
            // 
            resources.ApplyResources(this.gcSelecionado, "gcSelecionado");
            this.gcSelecionado.ColumnEdit = this.chkSelecionado;
            this.gcSelecionado.FieldName = "Selecionado";
            this.gcSelecionado.Name = "gcSelecionado";
            this.gcSelecionado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // chkSelecionado
            // 
            resources.ApplyResources(this.chkSelecionado, "chkSelecionado");
            this.chkSelecionado.Name = "chkSelecionado";
            // 
            // id_os
            // 
            resources.ApplyResources(this.id_os, "id_os");
            this.id_os.FieldName = "id_os";
            this.id_os.Name = "id_os";
            this.id_os.OptionsColumn.AllowEdit = false;
            // 
            // id_orcamento
            // 
            resources.ApplyResources(this.id_orcamento, "id_orcamento");
            this.id_orcamento.FieldName = "id_orcamento";
            this.id_orcamento.Name = "id_orcamento";
            this.id_orcamento.OptionsColumn.AllowEdit = false;
            // 
            // Data_Inicio
            // 
            resources.ApplyResources(this.Data_Inicio, "Data_Inicio");
            this.Data_Inicio.FieldName = "Data_Inicio";
            this.Data_Inicio.Name = "Data_Inicio";
            this.Data_Inicio.OptionsColumn.AllowEdit = false;
            // 
            // Data_termino
            // 
            resources.ApplyResources(this.Data_termino, "Data_termino");
            this.Data_termino.FieldName = "Data_termino";
            this.Data_termino.Name = "Data_termino";
            this.Data_termino.OptionsColumn.AllowEdit = false;
            // 
            // id_cliente
            // 
            resources.ApplyResources(this.id_cliente, "id_cliente");
            this.id_cliente.FieldName = "id_cliente";
            this.id_cliente.Name = "id_cliente";
            this.id_cliente.OptionsColumn.AllowEdit = false;
            // 
            // cliente
            // 
            resources.ApplyResources(this.cliente, "cliente");
            this.cliente.FieldName = "cliente";
            this.cliente.Name = "cliente";
            this.cliente.OptionsColumn.AllowEdit = false;
            // 
            // Placa
            // 
            resources.ApplyResources(this.Placa, "Placa");
            this.Placa.FieldName = "Placa";
            this.Placa.Name = "Placa";
            this.Placa.OptionsColumn.AllowEdit = false;
            // 
            // Valor_Total_Serv
            // 
            resources.ApplyResources(this.Valor_Total_Serv, "Valor_Total_Serv");
            this.Valor_Total_Serv.FieldName = "Valor_Total_Serv";
            this.Valor_Total_Serv.Name = "Valor_Total_Serv";
            this.Valor_Total_Serv.OptionsColumn.AllowEdit = false;
            // 
            // Valor_Total_Itens
            // 
            resources.ApplyResources(this.Valor_Total_Itens, "Valor_Total_Itens");
            this.Valor_Total_Itens.FieldName = "Valor_Total_Itens";
            this.Valor_Total_Itens.Name = "Valor_Total_Itens";
            this.Valor_Total_Itens.OptionsColumn.AllowEdit = false;
            // 
            // Valor_Total_OS
            // 
            resources.ApplyResources(this.Valor_Total_OS, "Valor_Total_OS");
            this.Valor_Total_OS.FieldName = "Valor_Total_OS";
            this.Valor_Total_OS.Name = "Valor_Total_OS";
            this.Valor_Total_OS.OptionsColumn.AllowEdit = false;
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            this.Status.FieldName = "Status";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            // 
            // GPE_HANDLE
            // 
            resources.ApplyResources(this.GPE_HANDLE, "GPE_HANDLE");
            this.GPE_HANDLE.FieldName = "GPE_HANDLE";
            this.GPE_HANDLE.Name = "GPE_HANDLE";
            this.GPE_HANDLE.OptionsColumn.AllowEdit = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcgvPedidosNaoImportados;
            this.gridView4.Name = "gridView4";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel3.Controls.Add(this.btnTodos);
            this.panel3.Controls.Add(this.btnAtualizar);
            this.panel3.Controls.Add(this.btnNenhum);
            this.panel3.Controls.Add(this.btnAceitarPedido);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnTodos
            // 
            resources.ApplyResources(this.btnTodos, "btnTodos");
            this.btnTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTodos.ImageOptions.Image")));
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnAtualizar
            // 
            resources.ApplyResources(this.btnAtualizar, "btnAtualizar");
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnNenhum
            // 
            resources.ApplyResources(this.btnNenhum, "btnNenhum");
            this.btnNenhum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNenhum.ImageOptions.Image")));
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnAceitarPedido
            // 
            resources.ApplyResources(this.btnAceitarPedido, "btnAceitarPedido");
            this.btnAceitarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAceitarPedido.ImageOptions.Image")));
            this.btnAceitarPedido.Name = "btnAceitarPedido";
            this.btnAceitarPedido.Click += new System.EventHandler(this.btnAceitarPedido_Click);
            // 
            // cmsGridPedidosAceitos
            // 
            this.cmsGridPedidosAceitos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem,
            this.exibirRodapeToolStripMenuItem,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGridPedidosAceitos.Name = "cmsGridItens1";
            resources.ApplyResources(this.cmsGridPedidosAceitos, "cmsGridPedidosAceitos");
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            resources.ApplyResources(this.salvarLayoutToolStripMenuItem, "salvarLayoutToolStripMenuItem");
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            resources.ApplyResources(this.restaurarLayoutToolStripMenuItem, "restaurarLayoutToolStripMenuItem");
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            // 
            // exibirRodapeToolStripMenuItem
            // 
            this.exibirRodapeToolStripMenuItem.Name = "exibirRodapeToolStripMenuItem";
            resources.ApplyResources(this.exibirRodapeToolStripMenuItem, "exibirRodapeToolStripMenuItem");
            this.exibirRodapeToolStripMenuItem.Click += new System.EventHandler(this.exibirRodapeToolStripMenuItem_Click);
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            resources.ApplyResources(this.mostrarFiltroToolStripMenuItem, "mostrarFiltroToolStripMenuItem");
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // tabPedidosPlugSales
            // 
            resources.ApplyResources(this.tabPedidosPlugSales, "tabPedidosPlugSales");
            this.tabPedidosPlugSales.Name = "tabPedidosPlugSales";
            this.tabPedidosPlugSales.SelectedTabPage = this.tabConfiguracao;
            this.tabPedidosPlugSales.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNaoImportados,
            this.tabImportados,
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
            resources.ApplyResources(this.tabConfiguracao, "tabConfiguracao");
            // 
            // lkpTipoPedido
            // 
            resources.ApplyResources(this.lkpTipoPedido, "lkpTipoPedido");
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpTipoPedido.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpTipoPedido.Properties.Buttons1"))), resources.GetString("lkpTipoPedido.Properties.Buttons2"), ((int)(resources.GetObject("lkpTipoPedido.Properties.Buttons3"))), ((bool)(resources.GetObject("lkpTipoPedido.Properties.Buttons4"))), ((bool)(resources.GetObject("lkpTipoPedido.Properties.Buttons5"))), ((bool)(resources.GetObject("lkpTipoPedido.Properties.Buttons6"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("lkpTipoPedido.Properties.Buttons7"), resources.GetObject("lkpTipoPedido.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("lkpTipoPedido.Properties.Buttons9"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("lkpTipoPedido.Properties.Buttons10"))))});
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // lblFilial
            // 
            resources.ApplyResources(this.lblFilial, "lblFilial");
            this.lblFilial.Name = "lblFilial";
            // 
            // lkpFilial
            // 
            resources.ApplyResources(this.lkpFilial, "lkpFilial");
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpFilial.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkpFilial.Properties.Buttons1"))), resources.GetString("lkpFilial.Properties.Buttons2"), ((int)(resources.GetObject("lkpFilial.Properties.Buttons3"))), ((bool)(resources.GetObject("lkpFilial.Properties.Buttons4"))), ((bool)(resources.GetObject("lkpFilial.Properties.Buttons5"))), ((bool)(resources.GetObject("lkpFilial.Properties.Buttons6"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("lkpFilial.Properties.Buttons7"), resources.GetObject("lkpFilial.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("lkpFilial.Properties.Buttons9"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("lkpFilial.Properties.Buttons10"))))});
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblTipoPedido
            // 
            resources.ApplyResources(this.lblTipoPedido, "lblTipoPedido");
            this.lblTipoPedido.Name = "lblTipoPedido";
            // 
            // tabImportados
            // 
            this.tabImportados.Controls.Add(this.panel2);
            this.tabImportados.Name = "tabImportados";
            resources.ApplyResources(this.tabImportados, "tabImportados");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gcPedidosImportados);
            this.panel2.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gcPedidosImportados
            // 
            this.gcPedidosImportados.ContextMenuStrip = this.cmsGridItensPedidosAceitos;
            this.gcPedidosImportados.DataSource = this.bsPedidosImportados;
            resources.ApplyResources(this.gcPedidosImportados, "gcPedidosImportados");
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcPedidosImportados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.gcPedidosImportados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcPedidosImportados.LookAndFeel.UseWindowsXPTheme = true;
            this.gcPedidosImportados.MainView = this.gwPedidosImportados;
            this.gcPedidosImportados.Name = "gcPedidosImportados";
            this.gcPedidosImportados.TabStop = false;
            this.gcPedidosImportados.UseEmbeddedNavigator = true;
            this.gcPedidosImportados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwPedidosImportados,
            this.gridView2});
            // 
            // gwPedidosImportados
            // 
            this.gwPedidosImportados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gwPedidosImportados.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gwPedidosImportados.Appearance.HideSelectionRow.BackColor2")));
            this.gwPedidosImportados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gwPedidosImportados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gwPedidosImportados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gwPedidosImportados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gwPedidosImportados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gwPedidosImportados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gwPedidosImportados.GridControl = this.gcPedidosImportados;
            resources.ApplyResources(this.gwPedidosImportados, "gwPedidosImportados");
            this.gwPedidosImportados.Name = "gwPedidosImportados";
            this.gwPedidosImportados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwPedidosImportados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gwPedidosImportados.OptionsBehavior.Editable = false;
            this.gwPedidosImportados.OptionsBehavior.FocusLeaveOnTab = true;
            this.gwPedidosImportados.OptionsPrint.ExpandAllDetails = true;
            this.gwPedidosImportados.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gwPedidosImportados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gwPedidosImportados.OptionsView.ColumnAutoWidth = false;
            this.gwPedidosImportados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gwPedidosImportados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "id_os";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "id_orcamento";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Data_Inicio";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Data_termino";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "id_cliente";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "cliente";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Placa";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Valor_Total_Serv";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Valor_Total_Itens";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Valor_Total_OS";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Status";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "GPE_HANDLE";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcPedidosImportados;
            this.gridView2.Name = "gridView2";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.panel4.Controls.Add(this.btnVisualizarPedido);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // btnVisualizarPedido
            // 
            resources.ApplyResources(this.btnVisualizarPedido, "btnVisualizarPedido");
            this.btnVisualizarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizarPedido.ImageOptions.Image")));
            this.btnVisualizarPedido.Name = "btnVisualizarPedido";
            this.btnVisualizarPedido.Click += new System.EventHandler(this.btnVisualizarPedido_Click);
            // 
            // FormPesApImportacao
            // 
            this.ActiveGlowColor = System.Drawing.Color.Transparent;
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("FormPesApImportacao.Appearance.BackColor2")));
            this.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPedidosPlugSales);
            this.IconOptions.ShowIcon = false;
            this.InactiveGlowColor = System.Drawing.Color.Transparent;
            this.Name = "FormPesApImportacao";
            this.Load += new System.EventHandler(this.FormPesPlugSales_Load);
            this.Shown += new System.EventHandler(this.FormPesPlugSales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesPlugSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabNaoImportados.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcgvPedidosNaoImportados)).EndInit();
            this.cmsGridItensPedidosAceitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosNaoImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPedidosNaoImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.cmsGridPedidosAceitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPedidosPlugSales)).EndInit();
            this.tabPedidosPlugSales.ResumeLayout(false);
            this.tabConfiguracao.ResumeLayout(false);
            this.tabConfiguracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            this.tabImportados.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPedidosImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwPedidosImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
