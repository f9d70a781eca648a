namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsListaPedidosPendentes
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
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnTransferirMesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnCartao = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLancamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirPedido = new DevExpress.XtraEditors.SimpleButton();
            this.grdPedidos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarGridPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPedExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalItens = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorFinanc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorTroco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTransportadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusProducao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFoodsBalcaoSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCliCgcCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlConsultarPedido = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimirExtrato = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarPedido = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).BeginInit();
            this.cmsGridPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedido)).BeginInit();
            this.pnlConsultarPedido.SuspendLayout();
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
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Controls.Add(this.btnTransferirMesa);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCartao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFiltro);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSair);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCancelar);
            this.pnlBotoesOperacoes.Controls.Add(this.btnLancamento);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExcluirPedido);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(711, 0);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(81, 561);
            this.pnlBotoesOperacoes.TabIndex = 3;
            // 
            // btnTransferirMesa
            // 
            this.btnTransferirMesa.Appearance.Options.UseTextOptions = true;
            this.btnTransferirMesa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTransferirMesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTransferirMesa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_troca;
            this.btnTransferirMesa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTransferirMesa.Location = new System.Drawing.Point(2, 314);
            this.btnTransferirMesa.Margin = new System.Windows.Forms.Padding(0);
            this.btnTransferirMesa.Name = "btnTransferirMesa";
            this.btnTransferirMesa.Size = new System.Drawing.Size(77, 52);
            this.btnTransferirMesa.TabIndex = 12;
            this.btnTransferirMesa.Tag = "-1";
            this.btnTransferirMesa.Text = "Mesa";
            this.btnTransferirMesa.ToolTip = "Transferir para Mesa";
            this.btnTransferirMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTransferirMesa.Click += new System.EventHandler(this.btnTransferirMesa_Click);
            // 
            // btnCartao
            // 
            this.btnCartao.Appearance.Options.UseTextOptions = true;
            this.btnCartao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCartao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCartao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_troca;
            this.btnCartao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCartao.Location = new System.Drawing.Point(2, 262);
            this.btnCartao.Margin = new System.Windows.Forms.Padding(0);
            this.btnCartao.Name = "btnCartao";
            this.btnCartao.Size = new System.Drawing.Size(77, 52);
            this.btnCartao.TabIndex = 11;
            this.btnCartao.Tag = "-1";
            this.btnCartao.Text = "Cartão";
            this.btnCartao.ToolTip = "Transferir para Cartão";
            this.btnCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCartao.Click += new System.EventHandler(this.btnCartao_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFaturarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_faturar;
            this.btnFaturarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFaturarPedido.Location = new System.Drawing.Point(2, 210);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(77, 52);
            this.btnFaturarPedido.TabIndex = 4;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10 - Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFiltro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Location = new System.Drawing.Point(2, 158);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(77, 52);
            this.btnFiltro.TabIndex = 3;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "F5 - Filtro";
            this.btnFiltro.ToolTip = "Abrir tela de filtro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSair.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSair.Location = new System.Drawing.Point(2, 507);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(77, 52);
            this.btnSair.TabIndex = 10;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.btnCancelar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(2, 106);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 52);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "F4 - Cancelar";
            this.btnCancelar.ToolTip = "Cancelar o Pedido posicionado";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnLancamento
            // 
            this.btnLancamento.Appearance.Options.UseTextOptions = true;
            this.btnLancamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLancamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLancamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_pedido;
            this.btnLancamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLancamento.Location = new System.Drawing.Point(2, 54);
            this.btnLancamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnLancamento.Name = "btnLancamento";
            this.btnLancamento.Size = new System.Drawing.Size(77, 52);
            this.btnLancamento.TabIndex = 1;
            this.btnLancamento.Tag = "-1";
            this.btnLancamento.Text = "F3 - Delivery";
            this.btnLancamento.ToolTip = "Lançamento de Venda com os pedidos selecionados";
            this.btnLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLancamento.Click += new System.EventHandler(this.btnLancamento_Click);
            // 
            // btnExcluirPedido
            // 
            this.btnExcluirPedido.Appearance.Options.UseTextOptions = true;
            this.btnExcluirPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcluirPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExcluirPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluirPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcluirPedido.Location = new System.Drawing.Point(2, 2);
            this.btnExcluirPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPedido.Name = "btnExcluirPedido";
            this.btnExcluirPedido.Size = new System.Drawing.Size(77, 52);
            this.btnExcluirPedido.TabIndex = 0;
            this.btnExcluirPedido.Tag = "-1";
            this.btnExcluirPedido.Text = "F2 - Excluir";
            this.btnExcluirPedido.ToolTip = "Excluir o Pedido posicionado";
            this.btnExcluirPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPedido.Click += new System.EventHandler(this.btnExcluirPedido_Click);
            // 
            // grdPedidos
            // 
            this.grdPedidos.ContextMenuStrip = this.cmsGridPedidos;
            this.grdPedidos.DataSource = this.bsPedidos;
            this.grdPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPedidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPedidos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPedidos.Location = new System.Drawing.Point(0, 0);
            this.grdPedidos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPedidos.MainView = this.grdvwPedidos;
            this.grdPedidos.Name = "grdPedidos";
            this.grdPedidos.Size = new System.Drawing.Size(711, 507);
            this.grdPedidos.TabIndex = 0;
            this.grdPedidos.UseEmbeddedNavigator = true;
            this.grdPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPedidos});
            this.grdPedidos.DoubleClick += new System.EventHandler(this.grdPedidos_DoubleClick);
            this.grdPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPedidos_KeyDown);
            // 
            // cmsGridPedidos
            // 
            this.cmsGridPedidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridPedidos,
            this.mniRestaurarGridPedidos,
            this.toolStripMenuItem2,
            this.mniPedExportar});
            this.cmsGridPedidos.Name = "contextMenuStrip1";
            this.cmsGridPedidos.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridPedidos
            // 
            this.mniSalvarGridPedidos.Name = "mniSalvarGridPedidos";
            this.mniSalvarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridPedidos.Text = "Salvar Layout da Lista";
            this.mniSalvarGridPedidos.Click += new System.EventHandler(this.mniSalvarGridPedidos_Click);
            // 
            // mniRestaurarGridPedidos
            // 
            this.mniRestaurarGridPedidos.Name = "mniRestaurarGridPedidos";
            this.mniRestaurarGridPedidos.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridPedidos.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridPedidos.Click += new System.EventHandler(this.mniRestaurarGridPedidos_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniPedExportar
            // 
            this.mniPedExportar.Name = "mniPedExportar";
            this.mniPedExportar.Size = new System.Drawing.Size(205, 22);
            this.mniPedExportar.Text = "Exportar para Excel";
            this.mniPedExportar.Click += new System.EventHandler(this.mniPedExportar_Click);
            // 
            // grdvwPedidos
            // 
            this.grdvwPedidos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPedidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnFilial,
            this.gridColumnHandle,
            this.gridColumnData,
            this.gridColumnNome,
            this.gridColumnTotal,
            this.gridColumnTotalItens,
            this.gridColumnTotalDesconto,
            this.gridColumnValorFinanc,
            this.gridColumnValorOutros,
            this.gridColumnValorTroco,
            this.gridColumnValorFrete,
            this.gridColumnVendedor,
            this.gridColumnNumero,
            this.gridColumnTransportadora,
            this.gridColumnTipoPedido,
            this.gridColumnStatusProducao,
            this.gridColumnFoodsBalcaoSenha,
            this.gridColumnIHora,
            this.gridColumnCliFone,
            this.gridColumnCliEndereco,
            this.gridColumnCliBairro,
            this.gridColumnCliCidade,
            this.gridColumnCliEstado,
            this.gridColumnCliCgcCpf});
            this.grdvwPedidos.GridControl = this.grdPedidos;
            this.grdvwPedidos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPedidos.Name = "grdvwPedidos";
            this.grdvwPedidos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPedidos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPedidos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPedidos.OptionsView.ColumnAutoWidth = false;
            this.grdvwPedidos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPedidos.OptionsView.ShowFooter = true;
            this.grdvwPedidos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnAuxProc.AppearanceCell.Options.UseFont = true;
            this.gridColumnAuxProc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnAuxProc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 25;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFilial.AppearanceCell.Options.UseFont = true;
            this.gridColumnFilial.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFilial.AppearanceHeader.Options.UseFont = true;
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 1;
            this.gridColumnFilial.Width = 37;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnHandle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnHandle.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 2;
            this.gridColumnHandle.Width = 60;
            // 
            // gridColumnData
            // 
            this.gridColumnData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnData.AppearanceCell.Options.UseFont = true;
            this.gridColumnData.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnData.AppearanceHeader.Options.UseFont = true;
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 4;
            this.gridColumnData.Width = 70;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNome.AppearanceCell.Options.UseFont = true;
            this.gridColumnNome.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNome.AppearanceHeader.Options.UseFont = true;
            this.gridColumnNome.Caption = "Nome do Cliente";
            this.gridColumnNome.FieldName = "CliNome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 3;
            this.gridColumnNome.Width = 248;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N02}")});
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 5;
            this.gridColumnTotal.Width = 60;
            // 
            // gridColumnTotalItens
            // 
            this.gridColumnTotalItens.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotalItens.AppearanceCell.Options.UseFont = true;
            this.gridColumnTotalItens.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotalItens.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTotalItens.Caption = "Itens";
            this.gridColumnTotalItens.FieldName = "TotalItens";
            this.gridColumnTotalItens.Name = "gridColumnTotalItens";
            this.gridColumnTotalItens.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalItens.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalItens", "{0:N02}")});
            this.gridColumnTotalItens.Visible = true;
            this.gridColumnTotalItens.VisibleIndex = 6;
            this.gridColumnTotalItens.Width = 60;
            // 
            // gridColumnTotalDesconto
            // 
            this.gridColumnTotalDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotalDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnTotalDesconto.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTotalDesconto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTotalDesconto.Caption = "Desconto";
            this.gridColumnTotalDesconto.FieldName = "TotalDesconto";
            this.gridColumnTotalDesconto.Name = "gridColumnTotalDesconto";
            this.gridColumnTotalDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDesconto", "{0:N02}")});
            this.gridColumnTotalDesconto.Visible = true;
            this.gridColumnTotalDesconto.VisibleIndex = 7;
            this.gridColumnTotalDesconto.Width = 65;
            // 
            // gridColumnValorFinanc
            // 
            this.gridColumnValorFinanc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorFinanc.AppearanceCell.Options.UseFont = true;
            this.gridColumnValorFinanc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorFinanc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnValorFinanc.Caption = "Acréscimo";
            this.gridColumnValorFinanc.FieldName = "ValorFinanc";
            this.gridColumnValorFinanc.Name = "gridColumnValorFinanc";
            this.gridColumnValorFinanc.OptionsColumn.AllowEdit = false;
            this.gridColumnValorFinanc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFinanc", "{0:N02}")});
            this.gridColumnValorFinanc.Visible = true;
            this.gridColumnValorFinanc.VisibleIndex = 8;
            // 
            // gridColumnValorOutros
            // 
            this.gridColumnValorOutros.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorOutros.AppearanceCell.Options.UseFont = true;
            this.gridColumnValorOutros.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorOutros.AppearanceHeader.Options.UseFont = true;
            this.gridColumnValorOutros.Caption = "Outros";
            this.gridColumnValorOutros.FieldName = "ValorOutros";
            this.gridColumnValorOutros.Name = "gridColumnValorOutros";
            this.gridColumnValorOutros.OptionsColumn.AllowEdit = false;
            this.gridColumnValorOutros.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOutros", "{0:N02}")});
            this.gridColumnValorOutros.Visible = true;
            this.gridColumnValorOutros.VisibleIndex = 9;
            // 
            // gridColumnValorTroco
            // 
            this.gridColumnValorTroco.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorTroco.AppearanceCell.Options.UseFont = true;
            this.gridColumnValorTroco.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorTroco.AppearanceHeader.Options.UseFont = true;
            this.gridColumnValorTroco.Caption = "Troco";
            this.gridColumnValorTroco.FieldName = "ValorTroco";
            this.gridColumnValorTroco.Name = "gridColumnValorTroco";
            this.gridColumnValorTroco.OptionsColumn.AllowEdit = false;
            this.gridColumnValorTroco.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTroco", "{0:N02}")});
            this.gridColumnValorTroco.Visible = true;
            this.gridColumnValorTroco.VisibleIndex = 10;
            this.gridColumnValorTroco.Width = 53;
            // 
            // gridColumnValorFrete
            // 
            this.gridColumnValorFrete.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorFrete.AppearanceCell.Options.UseFont = true;
            this.gridColumnValorFrete.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnValorFrete.AppearanceHeader.Options.UseFont = true;
            this.gridColumnValorFrete.Caption = "Frete";
            this.gridColumnValorFrete.FieldName = "ValorFrete";
            this.gridColumnValorFrete.Name = "gridColumnValorFrete";
            this.gridColumnValorFrete.OptionsColumn.AllowEdit = false;
            this.gridColumnValorFrete.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorFrete", "{0:N02}")});
            this.gridColumnValorFrete.Visible = true;
            this.gridColumnValorFrete.VisibleIndex = 11;
            this.gridColumnValorFrete.Width = 53;
            // 
            // gridColumnVendedor
            // 
            this.gridColumnVendedor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnVendedor.AppearanceCell.Options.UseFont = true;
            this.gridColumnVendedor.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnVendedor.AppearanceHeader.Options.UseFont = true;
            this.gridColumnVendedor.Caption = "Vendedor";
            this.gridColumnVendedor.FieldName = "VenHandle.Nome";
            this.gridColumnVendedor.Name = "gridColumnVendedor";
            this.gridColumnVendedor.OptionsColumn.AllowEdit = false;
            this.gridColumnVendedor.Visible = true;
            this.gridColumnVendedor.VisibleIndex = 12;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNumero.AppearanceCell.Options.UseFont = true;
            this.gridColumnNumero.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNumero.AppearanceHeader.Options.UseFont = true;
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 13;
            // 
            // gridColumnTransportadora
            // 
            this.gridColumnTransportadora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTransportadora.AppearanceCell.Options.UseFont = true;
            this.gridColumnTransportadora.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTransportadora.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTransportadora.Caption = "Entregador";
            this.gridColumnTransportadora.FieldName = "TraHandle.Nome";
            this.gridColumnTransportadora.Name = "gridColumnTransportadora";
            this.gridColumnTransportadora.OptionsColumn.AllowEdit = false;
            this.gridColumnTransportadora.Visible = true;
            this.gridColumnTransportadora.VisibleIndex = 14;
            // 
            // gridColumnTipoPedido
            // 
            this.gridColumnTipoPedido.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTipoPedido.AppearanceCell.Options.UseFont = true;
            this.gridColumnTipoPedido.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnTipoPedido.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTipoPedido.Caption = "Tipo Pedido";
            this.gridColumnTipoPedido.FieldName = "TpedHandle.Descricao";
            this.gridColumnTipoPedido.Name = "gridColumnTipoPedido";
            this.gridColumnTipoPedido.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoPedido.Visible = true;
            this.gridColumnTipoPedido.VisibleIndex = 15;
            // 
            // gridColumnStatusProducao
            // 
            this.gridColumnStatusProducao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnStatusProducao.AppearanceCell.Options.UseFont = true;
            this.gridColumnStatusProducao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnStatusProducao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnStatusProducao.Caption = "Status Produção";
            this.gridColumnStatusProducao.FieldName = "StatusProducao.Descricao";
            this.gridColumnStatusProducao.Name = "gridColumnStatusProducao";
            this.gridColumnStatusProducao.OptionsColumn.AllowEdit = false;
            this.gridColumnStatusProducao.Visible = true;
            this.gridColumnStatusProducao.VisibleIndex = 16;
            // 
            // gridColumnFoodsBalcaoSenha
            // 
            this.gridColumnFoodsBalcaoSenha.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFoodsBalcaoSenha.AppearanceCell.Options.UseFont = true;
            this.gridColumnFoodsBalcaoSenha.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFoodsBalcaoSenha.AppearanceHeader.Options.UseFont = true;
            this.gridColumnFoodsBalcaoSenha.Caption = "Senha Balcão";
            this.gridColumnFoodsBalcaoSenha.FieldName = "FoodsBalcaoSenha";
            this.gridColumnFoodsBalcaoSenha.Name = "gridColumnFoodsBalcaoSenha";
            this.gridColumnFoodsBalcaoSenha.OptionsColumn.AllowEdit = false;
            this.gridColumnFoodsBalcaoSenha.Visible = true;
            this.gridColumnFoodsBalcaoSenha.VisibleIndex = 17;
            // 
            // gridColumnIHora
            // 
            this.gridColumnIHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnIHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnIHora.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridColumnIHora.AppearanceHeader.Options.UseFont = true;
            this.gridColumnIHora.Caption = "Hora de Inclusão";
            this.gridColumnIHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnIHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnIHora.FieldName = "IHora";
            this.gridColumnIHora.Name = "gridColumnIHora";
            this.gridColumnIHora.OptionsColumn.AllowEdit = false;
            this.gridColumnIHora.Visible = true;
            this.gridColumnIHora.VisibleIndex = 18;
            // 
            // gridColumnCliFone
            // 
            this.gridColumnCliFone.Caption = "Telefone";
            this.gridColumnCliFone.FieldName = "CliFone";
            this.gridColumnCliFone.Name = "gridColumnCliFone";
            this.gridColumnCliFone.Visible = true;
            this.gridColumnCliFone.VisibleIndex = 19;
            // 
            // gridColumnCliEndereco
            // 
            this.gridColumnCliEndereco.Caption = "Endereço";
            this.gridColumnCliEndereco.FieldName = "CliEndereco";
            this.gridColumnCliEndereco.Name = "gridColumnCliEndereco";
            this.gridColumnCliEndereco.Visible = true;
            this.gridColumnCliEndereco.VisibleIndex = 20;
            // 
            // gridColumnCliBairro
            // 
            this.gridColumnCliBairro.Caption = "Bairro";
            this.gridColumnCliBairro.FieldName = "CliBairro";
            this.gridColumnCliBairro.Name = "gridColumnCliBairro";
            this.gridColumnCliBairro.Visible = true;
            this.gridColumnCliBairro.VisibleIndex = 21;
            // 
            // gridColumnCliCidade
            // 
            this.gridColumnCliCidade.Caption = "Cidade";
            this.gridColumnCliCidade.FieldName = "CliCidade";
            this.gridColumnCliCidade.Name = "gridColumnCliCidade";
            this.gridColumnCliCidade.Visible = true;
            this.gridColumnCliCidade.VisibleIndex = 22;
            // 
            // gridColumnCliEstado
            // 
            this.gridColumnCliEstado.Caption = "Estado";
            this.gridColumnCliEstado.FieldName = "CliEstado";
            this.gridColumnCliEstado.Name = "gridColumnCliEstado";
            this.gridColumnCliEstado.Visible = true;
            this.gridColumnCliEstado.VisibleIndex = 23;
            // 
            // gridColumnCliCgcCpf
            // 
            this.gridColumnCliCgcCpf.Caption = "Cpf/Cnpj";
            this.gridColumnCliCgcCpf.FieldName = "CliCgcCpf";
            this.gridColumnCliCgcCpf.Name = "gridColumnCliCgcCpf";
            this.gridColumnCliCgcCpf.Visible = true;
            this.gridColumnCliCgcCpf.VisibleIndex = 24;
            // 
            // pnlConsultarPedido
            // 
            this.pnlConsultarPedido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarPedido.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarPedido.Appearance.Options.UseBackColor = true;
            this.pnlConsultarPedido.Appearance.Options.UseForeColor = true;
            this.pnlConsultarPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarPedido.Controls.Add(this.btnImprimirExtrato);
            this.pnlConsultarPedido.Controls.Add(this.btnConsultarPedido);
            this.pnlConsultarPedido.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarPedido.Location = new System.Drawing.Point(0, 507);
            this.pnlConsultarPedido.Name = "pnlConsultarPedido";
            this.pnlConsultarPedido.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarPedido.Size = new System.Drawing.Size(711, 54);
            this.pnlConsultarPedido.TabIndex = 12;
            this.pnlConsultarPedido.TabStop = true;
            // 
            // btnImprimirExtrato
            // 
            this.btnImprimirExtrato.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImprimirExtrato.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimirExtrato.Location = new System.Drawing.Point(103, 5);
            this.btnImprimirExtrato.Name = "btnImprimirExtrato";
            this.btnImprimirExtrato.Size = new System.Drawing.Size(136, 44);
            this.btnImprimirExtrato.TabIndex = 16;
            this.btnImprimirExtrato.Text = "F8 - Imprimir Extrato";
            this.btnImprimirExtrato.ToolTip = "Imprimir extrato do pedido posicionado";
            this.btnImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImprimirExtrato.Click += new System.EventHandler(this.btnImprimirExtrato_Click);
            // 
            // btnConsultarPedido
            // 
            this.btnConsultarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_select;
            this.btnConsultarPedido.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarPedido.Name = "btnConsultarPedido";
            this.btnConsultarPedido.Size = new System.Drawing.Size(98, 44);
            this.btnConsultarPedido.TabIndex = 15;
            this.btnConsultarPedido.Text = "F7 - Consultar";
            this.btnConsultarPedido.ToolTip = "Consultar o pedido posicionado";
            this.btnConsultarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarPedido.Click += new System.EventHandler(this.btnConsultarPedido_Click);
            // 
            // FormFoodsListaPedidosPendentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 561);
            this.Controls.Add(this.grdPedidos);
            this.Controls.Add(this.pnlConsultarPedido);
            this.Controls.Add(this.pnlBotoesOperacoes);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFoodsListaPedidosPendentes";
            this.nameForm = "FormBase";
            this.Text = "Foods - Lista de Pedidos Pendentes";
            this.Shown += new System.EventHandler(this.FormFoodsPedido_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidos)).EndInit();
            this.cmsGridPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedido)).EndInit();
            this.pnlConsultarPedido.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBotoesOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnLancamento;
        public DevExpress.XtraGrid.GridControl grdPedidos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private System.Windows.Forms.BindingSource bsPedidos;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarPedido;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVendedor;
        public System.Windows.Forms.ContextMenuStrip cmsGridPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridPedidos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniPedExportar;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorTroco;
        public DevExpress.XtraEditors.SimpleButton btnExcluirPedido;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorFrete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTransportadora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoPedido;
        private DevExpress.XtraEditors.SimpleButton btnImprimirExtrato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusProducao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFoodsBalcaoSenha;
        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorFinanc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorOutros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliFone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliBairro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCliCgcCpf;
        public DevExpress.XtraEditors.SimpleButton btnTransferirMesa;
        public DevExpress.XtraEditors.SimpleButton btnCartao;
    }
}
