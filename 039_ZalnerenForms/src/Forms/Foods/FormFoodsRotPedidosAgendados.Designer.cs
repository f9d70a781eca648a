namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsRotPedidosAgendados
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
            this.pnlFiltro = new System.Windows.Forms.Panel();
            this.edtDia = new DevExpress.XtraEditors.DateEdit();
            this.lblMovimentacaoDe = new DevExpress.XtraEditors.LabelControl();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.chkImprimirExtrato = new DevExpress.XtraEditors.CheckEdit();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarLancamentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.xtabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPedidos = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPedidosAgendados = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidosAgendados = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarParaExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaTextoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exibirRodapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsListaPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPedidosAgendados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandlePedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandleFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoraChegada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliEnderecoCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIntervaloAgendamento = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirExtrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).BeginInit();
            this.xtabControl.SuspendLayout();
            this.tabPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedidosAgendados)).BeginInit();
            this.cmsGridPedidosAgendados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosAgendados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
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
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtDia);
            this.pnlFiltro.Controls.Add(this.lblMovimentacaoDe);
            this.pnlFiltro.Controls.Add(this.btnFiltrar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(975, 46);
            this.pnlFiltro.TabIndex = 1;
            // 
            // edtDia
            // 
            this.edtDia.CausesValidation = false;
            this.edtDia.EditValue = null;
            this.edtDia.Location = new System.Drawing.Point(41, 13);
            this.edtDia.Name = "edtDia";
            this.edtDia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDia.Size = new System.Drawing.Size(95, 20);
            this.edtDia.StyleController = this.styleController;
            this.edtDia.TabIndex = 3;
            // 
            // lblMovimentacaoDe
            // 
            this.lblMovimentacaoDe.Location = new System.Drawing.Point(13, 16);
            this.lblMovimentacaoDe.Name = "lblMovimentacaoDe";
            this.lblMovimentacaoDe.Size = new System.Drawing.Size(22, 13);
            this.lblMovimentacaoDe.TabIndex = 2;
            this.lblMovimentacaoDe.Text = "Dia :";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.Location = new System.Drawing.Point(142, 8);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(97, 30);
            this.btnFiltrar.TabIndex = 16;
            this.btnFiltrar.Text = "&Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.chkImprimirExtrato);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnGerarLancamentos);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 487);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(975, 43);
            this.panelControlBarra.TabIndex = 10003;
            this.panelControlBarra.TabStop = true;
            // 
            // chkImprimirExtrato
            // 
            this.chkImprimirExtrato.Location = new System.Drawing.Point(308, 12);
            this.chkImprimirExtrato.Name = "chkImprimirExtrato";
            this.chkImprimirExtrato.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkImprimirExtrato.Properties.Appearance.Options.UseFont = true;
            this.chkImprimirExtrato.Properties.Caption = "Imprimir extrato após gerar lançamento?";
            this.chkImprimirExtrato.Size = new System.Drawing.Size(258, 19);
            this.chkImprimirExtrato.StyleController = this.styleController;
            this.chkImprimirExtrato.TabIndex = 16;
            this.chkImprimirExtrato.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
            this.chkImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(83, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(78, 33);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(78, 33);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnGerarLancamentos
            // 
            this.btnGerarLancamentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnGerarLancamentos.Location = new System.Drawing.Point(162, 5);
            this.btnGerarLancamentos.Name = "btnGerarLancamentos";
            this.btnGerarLancamentos.Size = new System.Drawing.Size(140, 33);
            this.btnGerarLancamentos.TabIndex = 2;
            this.btnGerarLancamentos.Text = "&Gerar Lançamentos";
            this.btnGerarLancamentos.ToolTip = "Gera um pdf do(s) boleto(s) selecionado(s).";
            this.btnGerarLancamentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnGerarLancamentos.Click += new System.EventHandler(this.btnGerarLancamentos_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(890, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 7;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // xtabControl
            // 
            this.xtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtabControl.Location = new System.Drawing.Point(0, 46);
            this.xtabControl.Name = "xtabControl";
            this.xtabControl.SelectedTabPage = this.tabPedidos;
            this.xtabControl.Size = new System.Drawing.Size(975, 441);
            this.xtabControl.TabIndex = 10006;
            this.xtabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPedidos});
            // 
            // tabPedidos
            // 
            this.tabPedidos.Controls.Add(this.gridControlPedidosAgendados);
            this.tabPedidos.Name = "tabPedidos";
            this.tabPedidos.Size = new System.Drawing.Size(969, 413);
            this.tabPedidos.Text = "Pedidos";
            // 
            // gridControlPedidosAgendados
            // 
            this.gridControlPedidosAgendados.ContextMenuStrip = this.cmsGridPedidosAgendados;
            this.gridControlPedidosAgendados.DataSource = this.bsListaPedidos;
            this.gridControlPedidosAgendados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPedidosAgendados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPedidosAgendados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPedidosAgendados.Location = new System.Drawing.Point(0, 0);
            this.gridControlPedidosAgendados.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPedidosAgendados.MainView = this.gridViewPedidosAgendados;
            this.gridControlPedidosAgendados.Name = "gridControlPedidosAgendados";
            this.gridControlPedidosAgendados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gridControlPedidosAgendados.Size = new System.Drawing.Size(969, 413);
            this.gridControlPedidosAgendados.TabIndex = 8;
            this.gridControlPedidosAgendados.TabStop = false;
            this.gridControlPedidosAgendados.UseEmbeddedNavigator = true;
            this.gridControlPedidosAgendados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedidosAgendados});
            // 
            // cmsGridPedidosAgendados
            // 
            this.cmsGridPedidosAgendados.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridPedidosAgendados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.toolStripMenuItem1,
            this.exportarParaExcelToolStripMenuItem,
            this.exportarParaTextoToolStripMenuItem,
            this.exportarParaPDFToolStripMenuItem,
            this.exportarParaHTMLToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exibirRodapeToolStripMenuItem,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGridPedidosAgendados.Name = "cmsGridItens1";
            this.cmsGridPedidosAgendados.Size = new System.Drawing.Size(206, 192);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridItensSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridItensRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // exportarParaExcelToolStripMenuItem
            // 
            this.exportarParaExcelToolStripMenuItem.Name = "exportarParaExcelToolStripMenuItem";
            this.exportarParaExcelToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaExcelToolStripMenuItem.Text = "Exportar para Excel";
            this.exportarParaExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarParaExcelToolStripMenuItem_Click);
            // 
            // exportarParaTextoToolStripMenuItem
            // 
            this.exportarParaTextoToolStripMenuItem.Name = "exportarParaTextoToolStripMenuItem";
            this.exportarParaTextoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaTextoToolStripMenuItem.Text = "Exportar para Texto";
            this.exportarParaTextoToolStripMenuItem.Click += new System.EventHandler(this.exportarParaTextoToolStripMenuItem_Click);
            // 
            // exportarParaPDFToolStripMenuItem
            // 
            this.exportarParaPDFToolStripMenuItem.Name = "exportarParaPDFToolStripMenuItem";
            this.exportarParaPDFToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaPDFToolStripMenuItem.Text = "Exportar para PDF";
            this.exportarParaPDFToolStripMenuItem.Click += new System.EventHandler(this.exportarParaPDFToolStripMenuItem_Click);
            // 
            // exportarParaHTMLToolStripMenuItem
            // 
            this.exportarParaHTMLToolStripMenuItem.Name = "exportarParaHTMLToolStripMenuItem";
            this.exportarParaHTMLToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaHTMLToolStripMenuItem.Text = "Exportar para HTML";
            this.exportarParaHTMLToolStripMenuItem.Click += new System.EventHandler(this.exportarParaHTMLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // exibirRodapeToolStripMenuItem
            // 
            this.exibirRodapeToolStripMenuItem.Name = "exibirRodapeToolStripMenuItem";
            this.exibirRodapeToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exibirRodapeToolStripMenuItem.Text = "Exibir Rodapé";
            this.exibirRodapeToolStripMenuItem.Click += new System.EventHandler(this.exibirRodapeToolStripMenuItem_Click);
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            this.mostrarFiltroToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.mostrarFiltroToolStripMenuItem.Text = "Mostrar Filtro";
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // gridViewPedidosAgendados
            // 
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPedidosAgendados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPedidosAgendados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumnHandlePedido,
            this.gridColumnHandleFilial,
            this.gridColumnData,
            this.gridColumnHoraChegada,
            this.gridColumnCliNome,
            this.gridColumnCliEnderecoCompleto,
            this.gridColumnCliBairro,
            this.gridColumnCliFone,
            this.gridColumnTotal,
            this.gridColumnTotalDesconto,
            this.gridColumnValorFrete,
            this.gridColumnNumero,
            this.gridColumnSituacao,
            this.gridColumnIntervaloAgendamento});
            this.gridViewPedidosAgendados.GridControl = this.gridControlPedidosAgendados;
            this.gridViewPedidosAgendados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPedidosAgendados.Name = "gridViewPedidosAgendados";
            this.gridViewPedidosAgendados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPedidosAgendados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPedidosAgendados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPedidosAgendados.OptionsView.ColumnAutoWidth = false;
            this.gridViewPedidosAgendados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPedidosAgendados.OptionsView.ShowFooter = true;
            this.gridViewPedidosAgendados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.chkSelecionado;
            this.gridColumn13.FieldName = "Selecionado";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ShowCaption = false;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 34;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            // 
            // gridColumnHandlePedido
            // 
            this.gridColumnHandlePedido.Caption = "Controle";
            this.gridColumnHandlePedido.FieldName = "HandlePedido";
            this.gridColumnHandlePedido.Name = "gridColumnHandlePedido";
            this.gridColumnHandlePedido.OptionsColumn.AllowEdit = false;
            this.gridColumnHandlePedido.Visible = true;
            this.gridColumnHandlePedido.VisibleIndex = 1;
            // 
            // gridColumnHandleFilial
            // 
            this.gridColumnHandleFilial.Caption = "Filial";
            this.gridColumnHandleFilial.FieldName = "HandleFilial";
            this.gridColumnHandleFilial.Name = "gridColumnHandleFilial";
            this.gridColumnHandleFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnHandleFilial.Visible = true;
            this.gridColumnHandleFilial.VisibleIndex = 2;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 3;
            // 
            // gridColumnHoraChegada
            // 
            this.gridColumnHoraChegada.Caption = "Hora Chegada";
            this.gridColumnHoraChegada.DisplayFormat.FormatString = "{0:HH:mm}";
            this.gridColumnHoraChegada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnHoraChegada.FieldName = "HoraChegada";
            this.gridColumnHoraChegada.Name = "gridColumnHoraChegada";
            this.gridColumnHoraChegada.OptionsColumn.AllowEdit = false;
            this.gridColumnHoraChegada.Visible = true;
            this.gridColumnHoraChegada.VisibleIndex = 4;
            // 
            // gridColumnCliNome
            // 
            this.gridColumnCliNome.Caption = "Pessoa";
            this.gridColumnCliNome.FieldName = "CliNome";
            this.gridColumnCliNome.Name = "gridColumnCliNome";
            this.gridColumnCliNome.OptionsColumn.AllowEdit = false;
            this.gridColumnCliNome.Visible = true;
            this.gridColumnCliNome.VisibleIndex = 5;
            // 
            // gridColumnCliEnderecoCompleto
            // 
            this.gridColumnCliEnderecoCompleto.Caption = "Endereço";
            this.gridColumnCliEnderecoCompleto.FieldName = "CliEnderecoCompleto";
            this.gridColumnCliEnderecoCompleto.Name = "gridColumnCliEnderecoCompleto";
            this.gridColumnCliEnderecoCompleto.OptionsColumn.AllowEdit = false;
            this.gridColumnCliEnderecoCompleto.Visible = true;
            this.gridColumnCliEnderecoCompleto.VisibleIndex = 6;
            // 
            // gridColumnCliBairro
            // 
            this.gridColumnCliBairro.Caption = "Bairro";
            this.gridColumnCliBairro.FieldName = "CliBairro";
            this.gridColumnCliBairro.Name = "gridColumnCliBairro";
            this.gridColumnCliBairro.OptionsColumn.AllowEdit = false;
            this.gridColumnCliBairro.Visible = true;
            this.gridColumnCliBairro.VisibleIndex = 7;
            // 
            // gridColumnCliFone
            // 
            this.gridColumnCliFone.Caption = "Telefone";
            this.gridColumnCliFone.FieldName = "CliFone";
            this.gridColumnCliFone.Name = "gridColumnCliFone";
            this.gridColumnCliFone.OptionsColumn.AllowEdit = false;
            this.gridColumnCliFone.Visible = true;
            this.gridColumnCliFone.VisibleIndex = 8;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 9;
            // 
            // gridColumnTotalDesconto
            // 
            this.gridColumnTotalDesconto.Caption = "Desconto";
            this.gridColumnTotalDesconto.FieldName = "TotalDesconto";
            this.gridColumnTotalDesconto.Name = "gridColumnTotalDesconto";
            this.gridColumnTotalDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalDesconto.Visible = true;
            this.gridColumnTotalDesconto.VisibleIndex = 10;
            // 
            // gridColumnValorFrete
            // 
            this.gridColumnValorFrete.Caption = "Frete";
            this.gridColumnValorFrete.FieldName = "ValorFrete";
            this.gridColumnValorFrete.Name = "gridColumnValorFrete";
            this.gridColumnValorFrete.OptionsColumn.AllowEdit = false;
            this.gridColumnValorFrete.Visible = true;
            this.gridColumnValorFrete.VisibleIndex = 11;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 12;
            // 
            // gridColumnSituacao
            // 
            this.gridColumnSituacao.Caption = "Situação";
            this.gridColumnSituacao.FieldName = "Situacao";
            this.gridColumnSituacao.Name = "gridColumnSituacao";
            this.gridColumnSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnSituacao.Visible = true;
            this.gridColumnSituacao.VisibleIndex = 13;
            // 
            // gridColumnIntervaloAgendamento
            // 
            this.gridColumnIntervaloAgendamento.Caption = "Intervalo";
            this.gridColumnIntervaloAgendamento.FieldName = "IntervaloAgendamento";
            this.gridColumnIntervaloAgendamento.Name = "gridColumnIntervaloAgendamento";
            this.gridColumnIntervaloAgendamento.OptionsColumn.AllowEdit = false;
            this.gridColumnIntervaloAgendamento.Visible = true;
            this.gridColumnIntervaloAgendamento.VisibleIndex = 14;
            // 
            // FormFoodsRotPedidosAgendados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 530);
            this.Controls.Add(this.xtabControl);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnlFiltro);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFoodsRotPedidosAgendados";
            this.Text = "Lançamento de Pedidos Agendados";
            this.Shown += new System.EventHandler(this.FormFoodsRotPedidosAgendados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirExtrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).EndInit();
            this.xtabControl.ResumeLayout(false);
            this.tabPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedidosAgendados)).EndInit();
            this.cmsGridPedidosAgendados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsListaPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosAgendados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFiltro;
        public DevExpress.XtraEditors.DateEdit edtDia;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoDe;
        private DevExpress.XtraEditors.SimpleButton btnFiltrar;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnGerarLancamentos;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl xtabControl;
        private DevExpress.XtraTab.XtraTabPage tabPedidos;
        public DevExpress.XtraGrid.GridControl gridControlPedidosAgendados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidosAgendados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private System.Windows.Forms.BindingSource bsListaPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandlePedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandleFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHoraChegada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliEnderecoCompleto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliBairro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliFone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorFrete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSituacao;
        private System.Windows.Forms.ContextMenuStrip cmsGridPedidosAgendados;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportarParaExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaTextoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exibirRodapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkImprimirExtrato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIntervaloAgendamento;
    }
}
