namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsPedidoPagamentosEfetuados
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsPedidoPagamentosEfetuados));
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdPagtosItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPagtosItens = new System.Windows.Forms.ContextMenuStrip();
            this.mniGridPagtosItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridPagtosItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoPagto = new System.Windows.Forms.BindingSource();
            this.grdvwPagtosItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQtde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdPagtos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPagtos = new System.Windows.Forms.ContextMenuStrip();
            this.mniGridPagtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridPagtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwPagtos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPagtoSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoQtdPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorTroco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorProdutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoValorOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoGpeHandleDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoPesCnpjCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPagtoPesNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemPagar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlManutPagtos = new DevExpress.XtraEditors.PanelControl();
            this.btnImprimirExtrato = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirPagto = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirTodosPagtos = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.bsPedidoPagtoItem = new System.Windows.Forms.BindingSource();
            this.gridColumnPagtoOperacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtosItens)).BeginInit();
            this.cmsGridPagtosItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagtosItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtos)).BeginInit();
            this.cmsGridPagtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutPagtos)).BeginInit();
            this.pnlManutPagtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoPagtoItem)).BeginInit();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.groupControl2);
            this.pnlPrincipal.Controls.Add(this.groupControl1);
            this.pnlPrincipal.Controls.Add(this.panelControlBarra);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 561);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdPagtosItens);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 213);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(780, 310);
            this.groupControl2.TabIndex = 10003;
            this.groupControl2.Text = "Itens do Pagamento";
            // 
            // grdPagtosItens
            // 
            this.grdPagtosItens.ContextMenuStrip = this.cmsGridPagtosItens;
            this.grdPagtosItens.DataSource = this.bsPedidoPagtoItem;
            this.grdPagtosItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPagtosItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPagtosItens.Location = new System.Drawing.Point(2, 20);
            this.grdPagtosItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPagtosItens.MainView = this.grdvwPagtosItens;
            this.grdPagtosItens.Name = "grdPagtosItens";
            this.grdPagtosItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.grdPagtosItens.Size = new System.Drawing.Size(776, 288);
            this.grdPagtosItens.TabIndex = 2;
            this.grdPagtosItens.TabStop = false;
            this.grdPagtosItens.UseEmbeddedNavigator = true;
            this.grdPagtosItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPagtosItens});
            // 
            // cmsGridPagtosItens
            // 
            this.cmsGridPagtosItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridPagtosItensSalvarLayout,
            this.mniGridPagtosItensRestaurarLayout});
            this.cmsGridPagtosItens.Name = "cmsGridItens1";
            this.cmsGridPagtosItens.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridPagtosItensSalvarLayout
            // 
            this.mniGridPagtosItensSalvarLayout.Name = "mniGridPagtosItensSalvarLayout";
            this.mniGridPagtosItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPagtosItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridPagtosItensSalvarLayout.Click += new System.EventHandler(this.mniGridPagtosItensSalvarLayout_Click);
            // 
            // mniGridPagtosItensRestaurarLayout
            // 
            this.mniGridPagtosItensRestaurarLayout.Name = "mniGridPagtosItensRestaurarLayout";
            this.mniGridPagtosItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPagtosItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridPagtosItensRestaurarLayout.Click += new System.EventHandler(this.mniGridPagtosItensRestaurarLayout_Click);
            // 
            // bsPedidoPagto
            // 
            this.bsPedidoPagto.PositionChanged += new System.EventHandler(this.bsPedidoPagto_PositionChanged);
            // 
            // grdvwPagtosItens
            // 
            this.grdvwPagtosItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPagtosItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPagtosItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwPagtosItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQtde,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal});
            this.grdvwPagtosItens.GridControl = this.grdPagtosItens;
            this.grdvwPagtosItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPagtosItens.Name = "grdvwPagtosItens";
            this.grdvwPagtosItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPagtosItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPagtosItens.OptionsBehavior.Editable = false;
            this.grdvwPagtosItens.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwPagtosItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwPagtosItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPagtosItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPagtosItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwPagtosItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwPagtosItens.OptionsView.RowAutoHeight = true;
            this.grdvwPagtosItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPagtosItens.OptionsView.ShowFooter = true;
            this.grdvwPagtosItens.OptionsView.ShowGroupPanel = false;
            this.grdvwPagtosItens.OptionsView.ShowIndicator = false;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 0;
            this.gridColumnItemCodigo.Width = 50;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.FieldName = "IteHandle.Descricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 1;
            this.gridColumnItemDescricao.Width = 291;
            // 
            // gridColumnItemQtde
            // 
            this.gridColumnItemQtde.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQtde.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQtde.Caption = "Qtde";
            this.gridColumnItemQtde.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQtde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtde.FieldName = "Quantidade";
            this.gridColumnItemQtde.GroupFormat.FormatString = "N03";
            this.gridColumnItemQtde.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQtde.Name = "gridColumnItemQtde";
            this.gridColumnItemQtde.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQtde.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "{0:N03}")});
            this.gridColumnItemQtde.Visible = true;
            this.gridColumnItemQtde.VisibleIndex = 2;
            this.gridColumnItemQtde.Width = 46;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "Valor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 3;
            this.gridColumnItemValor.Width = 68;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "ValorDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorDesconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 4;
            this.gridColumnItemDesconto.Width = 63;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "ValorAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorAcrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 5;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "Total";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 6;
            this.gridColumnItemTotal.Width = 71;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdPagtos);
            this.groupControl1.Controls.Add(this.pnlManutPagtos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(780, 211);
            this.groupControl1.TabIndex = 10002;
            this.groupControl1.Text = "Pagamentos";
            // 
            // grdPagtos
            // 
            this.grdPagtos.ContextMenuStrip = this.cmsGridPagtos;
            this.grdPagtos.DataSource = this.bsPedidoPagto;
            this.grdPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPagtos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPagtos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPagtos.Location = new System.Drawing.Point(2, 20);
            this.grdPagtos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPagtos.MainView = this.grdvwPagtos;
            this.grdPagtos.Name = "grdPagtos";
            this.grdPagtos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao,
            this.repositoryItemPagar});
            this.grdPagtos.Size = new System.Drawing.Size(776, 147);
            this.grdPagtos.TabIndex = 1;
            this.grdPagtos.TabStop = false;
            this.grdPagtos.UseEmbeddedNavigator = true;
            this.grdPagtos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPagtos});
            // 
            // cmsGridPagtos
            // 
            this.cmsGridPagtos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridPagtosSalvarLayout,
            this.mniGridPagtosRestaurarLayout});
            this.cmsGridPagtos.Name = "cmsGridItens1";
            this.cmsGridPagtos.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridPagtosSalvarLayout
            // 
            this.mniGridPagtosSalvarLayout.Name = "mniGridPagtosSalvarLayout";
            this.mniGridPagtosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPagtosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridPagtosSalvarLayout.Click += new System.EventHandler(this.mniGridPagtosSalvarLayout_Click);
            // 
            // mniGridPagtosRestaurarLayout
            // 
            this.mniGridPagtosRestaurarLayout.Name = "mniGridPagtosRestaurarLayout";
            this.mniGridPagtosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridPagtosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridPagtosRestaurarLayout.Click += new System.EventHandler(this.mniGridPagtosRestaurarLayout_Click);
            // 
            // grdvwPagtos
            // 
            this.grdvwPagtos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagtos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPagtos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPagtos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPagtos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPagtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwPagtos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPagtoSequencia,
            this.gridColumnPagtoOperacao,
            this.gridColumnPagtoQtdPessoas,
            this.gridColumnPagtoValorPago,
            this.gridColumnPagtoValorTroco,
            this.gridColumnPagtoValorProdutos,
            this.gridColumnPagtoValorDesconto,
            this.gridColumnPagtoValorAcrescimo,
            this.gridColumnPagtoValorOutros,
            this.gridColumnPagtoUsuario,
            this.gridColumnPagtoDataHora,
            this.gridColumnPagtoGpeHandleDestino,
            this.gridColumnPagtoPesCnpjCpf,
            this.gridColumnPagtoPesNome});
            this.grdvwPagtos.GridControl = this.grdPagtos;
            this.grdvwPagtos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPagtos.Name = "grdvwPagtos";
            this.grdvwPagtos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPagtos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPagtos.OptionsBehavior.Editable = false;
            this.grdvwPagtos.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwPagtos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPagtos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPagtos.OptionsView.RowAutoHeight = true;
            this.grdvwPagtos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPagtos.OptionsView.ShowFooter = true;
            this.grdvwPagtos.OptionsView.ShowGroupPanel = false;
            this.grdvwPagtos.OptionsView.ShowIndicator = false;
            // 
            // gridColumnPagtoSequencia
            // 
            this.gridColumnPagtoSequencia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnPagtoSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnPagtoSequencia.Caption = "Seq";
            this.gridColumnPagtoSequencia.FieldName = "Sequencia";
            this.gridColumnPagtoSequencia.Name = "gridColumnPagtoSequencia";
            this.gridColumnPagtoSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoSequencia.Visible = true;
            this.gridColumnPagtoSequencia.VisibleIndex = 0;
            this.gridColumnPagtoSequencia.Width = 33;
            // 
            // gridColumnPagtoQtdPessoas
            // 
            this.gridColumnPagtoQtdPessoas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnPagtoQtdPessoas.AppearanceCell.Options.UseFont = true;
            this.gridColumnPagtoQtdPessoas.Caption = "Qtd Pessoas";
            this.gridColumnPagtoQtdPessoas.FieldName = "QtdPessoas";
            this.gridColumnPagtoQtdPessoas.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoQtdPessoas.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoQtdPessoas.Name = "gridColumnPagtoQtdPessoas";
            this.gridColumnPagtoQtdPessoas.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoQtdPessoas.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnPagtoQtdPessoas.Visible = true;
            this.gridColumnPagtoQtdPessoas.VisibleIndex = 2;
            this.gridColumnPagtoQtdPessoas.Width = 70;
            // 
            // gridColumnPagtoValorPago
            // 
            this.gridColumnPagtoValorPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnPagtoValorPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnPagtoValorPago.Caption = "Valor Pago";
            this.gridColumnPagtoValorPago.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorPago.FieldName = "ValorPago";
            this.gridColumnPagtoValorPago.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorPago.Name = "gridColumnPagtoValorPago";
            this.gridColumnPagtoValorPago.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorPago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorPago", "{0:N02}")});
            this.gridColumnPagtoValorPago.Visible = true;
            this.gridColumnPagtoValorPago.VisibleIndex = 3;
            this.gridColumnPagtoValorPago.Width = 59;
            // 
            // gridColumnPagtoValorTroco
            // 
            this.gridColumnPagtoValorTroco.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnPagtoValorTroco.AppearanceCell.Options.UseFont = true;
            this.gridColumnPagtoValorTroco.Caption = "Valor Troco";
            this.gridColumnPagtoValorTroco.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorTroco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorTroco.FieldName = "ValorTroco";
            this.gridColumnPagtoValorTroco.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorTroco.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorTroco.Name = "gridColumnPagtoValorTroco";
            this.gridColumnPagtoValorTroco.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorTroco.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTroco", "{0:N02}")});
            this.gridColumnPagtoValorTroco.Visible = true;
            this.gridColumnPagtoValorTroco.VisibleIndex = 4;
            this.gridColumnPagtoValorTroco.Width = 70;
            // 
            // gridColumnPagtoValorProdutos
            // 
            this.gridColumnPagtoValorProdutos.Caption = "Valor Produtos";
            this.gridColumnPagtoValorProdutos.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorProdutos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorProdutos.FieldName = "ValorProdutos";
            this.gridColumnPagtoValorProdutos.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorProdutos.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorProdutos.Name = "gridColumnPagtoValorProdutos";
            this.gridColumnPagtoValorProdutos.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorProdutos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorProdutos", "{0:N02}")});
            this.gridColumnPagtoValorProdutos.Visible = true;
            this.gridColumnPagtoValorProdutos.VisibleIndex = 5;
            this.gridColumnPagtoValorProdutos.Width = 79;
            // 
            // gridColumnPagtoValorDesconto
            // 
            this.gridColumnPagtoValorDesconto.Caption = "Valor Desconto";
            this.gridColumnPagtoValorDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorDesconto.FieldName = "ValorDesconto";
            this.gridColumnPagtoValorDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorDesconto.Name = "gridColumnPagtoValorDesconto";
            this.gridColumnPagtoValorDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorDesconto", "{0:N02}")});
            this.gridColumnPagtoValorDesconto.Visible = true;
            this.gridColumnPagtoValorDesconto.VisibleIndex = 6;
            this.gridColumnPagtoValorDesconto.Width = 82;
            // 
            // gridColumnPagtoValorAcrescimo
            // 
            this.gridColumnPagtoValorAcrescimo.Caption = "Valor Acréscimo";
            this.gridColumnPagtoValorAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorAcrescimo.FieldName = "ValorAcrescimo";
            this.gridColumnPagtoValorAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorAcrescimo.Name = "gridColumnPagtoValorAcrescimo";
            this.gridColumnPagtoValorAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorAcrescimo", "{0:N02}")});
            this.gridColumnPagtoValorAcrescimo.Visible = true;
            this.gridColumnPagtoValorAcrescimo.VisibleIndex = 7;
            this.gridColumnPagtoValorAcrescimo.Width = 89;
            // 
            // gridColumnPagtoValorOutros
            // 
            this.gridColumnPagtoValorOutros.Caption = "Valor Outros";
            this.gridColumnPagtoValorOutros.DisplayFormat.FormatString = "N02";
            this.gridColumnPagtoValorOutros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorOutros.FieldName = "ValorOutros";
            this.gridColumnPagtoValorOutros.GroupFormat.FormatString = "N02";
            this.gridColumnPagtoValorOutros.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPagtoValorOutros.Name = "gridColumnPagtoValorOutros";
            this.gridColumnPagtoValorOutros.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoValorOutros.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorOutros", "{0:N02}")});
            this.gridColumnPagtoValorOutros.Visible = true;
            this.gridColumnPagtoValorOutros.VisibleIndex = 8;
            this.gridColumnPagtoValorOutros.Width = 72;
            // 
            // gridColumnPagtoUsuario
            // 
            this.gridColumnPagtoUsuario.Caption = "Usuário";
            this.gridColumnPagtoUsuario.FieldName = "Usuario";
            this.gridColumnPagtoUsuario.Name = "gridColumnPagtoUsuario";
            this.gridColumnPagtoUsuario.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoUsuario.Visible = true;
            this.gridColumnPagtoUsuario.VisibleIndex = 9;
            this.gridColumnPagtoUsuario.Width = 48;
            // 
            // gridColumnPagtoDataHora
            // 
            this.gridColumnPagtoDataHora.Caption = "Data Hora";
            this.gridColumnPagtoDataHora.DisplayFormat.FormatString = "g";
            this.gridColumnPagtoDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnPagtoDataHora.FieldName = "DataHora";
            this.gridColumnPagtoDataHora.Name = "gridColumnPagtoDataHora";
            this.gridColumnPagtoDataHora.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoDataHora.Visible = true;
            this.gridColumnPagtoDataHora.VisibleIndex = 10;
            this.gridColumnPagtoDataHora.Width = 59;
            // 
            // gridColumnPagtoGpeHandleDestino
            // 
            this.gridColumnPagtoGpeHandleDestino.Caption = "Pedido";
            this.gridColumnPagtoGpeHandleDestino.FieldName = "GpeHandleDestino";
            this.gridColumnPagtoGpeHandleDestino.Name = "gridColumnPagtoGpeHandleDestino";
            this.gridColumnPagtoGpeHandleDestino.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoGpeHandleDestino.Visible = true;
            this.gridColumnPagtoGpeHandleDestino.VisibleIndex = 11;
            this.gridColumnPagtoGpeHandleDestino.Width = 20;
            // 
            // gridColumnPagtoPesCnpjCpf
            // 
            this.gridColumnPagtoPesCnpjCpf.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnPagtoPesCnpjCpf.AppearanceCell.Options.UseFont = true;
            this.gridColumnPagtoPesCnpjCpf.Caption = "Cnpj/Cpf";
            this.gridColumnPagtoPesCnpjCpf.FieldName = "PesCnpjCpf";
            this.gridColumnPagtoPesCnpjCpf.Name = "gridColumnPagtoPesCnpjCpf";
            this.gridColumnPagtoPesCnpjCpf.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoPesCnpjCpf.Visible = true;
            this.gridColumnPagtoPesCnpjCpf.VisibleIndex = 12;
            this.gridColumnPagtoPesCnpjCpf.Width = 27;
            // 
            // gridColumnPagtoPesNome
            // 
            this.gridColumnPagtoPesNome.Caption = "Nome Cliente";
            this.gridColumnPagtoPesNome.FieldName = "PesNome";
            this.gridColumnPagtoPesNome.Name = "gridColumnPagtoPesNome";
            this.gridColumnPagtoPesNome.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoPesNome.Visible = true;
            this.gridColumnPagtoPesNome.VisibleIndex = 13;
            this.gridColumnPagtoPesNome.Width = 66;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // repositoryItemPagar
            // 
            this.repositoryItemPagar.AutoHeight = false;
            this.repositoryItemPagar.Name = "repositoryItemPagar";
            // 
            // pnlManutPagtos
            // 
            this.pnlManutPagtos.Controls.Add(this.btnImprimirExtrato);
            this.pnlManutPagtos.Controls.Add(this.btnExcluirPagto);
            this.pnlManutPagtos.Controls.Add(this.btnExcluirTodosPagtos);
            this.pnlManutPagtos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutPagtos.Location = new System.Drawing.Point(2, 167);
            this.pnlManutPagtos.Name = "pnlManutPagtos";
            this.pnlManutPagtos.Size = new System.Drawing.Size(776, 42);
            this.pnlManutPagtos.TabIndex = 2;
            // 
            // btnImprimirExtrato
            // 
            this.btnImprimirExtrato.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimirExtrato.Location = new System.Drawing.Point(320, 6);
            this.btnImprimirExtrato.Name = "btnImprimirExtrato";
            this.btnImprimirExtrato.Size = new System.Drawing.Size(196, 30);
            this.btnImprimirExtrato.TabIndex = 17;
            this.btnImprimirExtrato.Text = "F8 - Imprimir Extrato Pagamento";
            this.btnImprimirExtrato.ToolTip = "Imprimir o extrato relativo ao pagamento posicionado";
            this.btnImprimirExtrato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImprimirExtrato.Click += new System.EventHandler(this.btnImprimirExtrato_Click);
            // 
            // btnExcluirPagto
            // 
            this.btnExcluirPagto.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluirPagto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcluirPagto.Location = new System.Drawing.Point(166, 6);
            this.btnExcluirPagto.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirPagto.Name = "btnExcluirPagto";
            this.btnExcluirPagto.Size = new System.Drawing.Size(120, 30);
            this.btnExcluirPagto.TabIndex = 11;
            this.btnExcluirPagto.Tag = "-1";
            this.btnExcluirPagto.Text = "Excluir Pagamento";
            this.btnExcluirPagto.ToolTip = "Excluir o pagamento posicionado (Ctrl+E)";
            this.btnExcluirPagto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirPagto.Click += new System.EventHandler(this.btnExcluirPagto_Click);
            // 
            // btnExcluirTodosPagtos
            // 
            this.btnExcluirTodosPagtos.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluirTodosPagtos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcluirTodosPagtos.Location = new System.Drawing.Point(7, 6);
            this.btnExcluirTodosPagtos.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirTodosPagtos.Name = "btnExcluirTodosPagtos";
            this.btnExcluirTodosPagtos.Size = new System.Drawing.Size(154, 30);
            this.btnExcluirTodosPagtos.TabIndex = 10;
            this.btnExcluirTodosPagtos.Tag = "-1";
            this.btnExcluirTodosPagtos.Text = "Excluir Todos Pagamentos";
            this.btnExcluirTodosPagtos.ToolTip = "Excluir todos pagamentos (Ctrl+Alt+E)";
            this.btnExcluirTodosPagtos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirTodosPagtos.Click += new System.EventHandler(this.btnExcluirTodosPagtos_Click);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 523);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(780, 36);
            this.panelControlBarra.TabIndex = 10001;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new System.Drawing.Point(685, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // gridColumnPagtoOperacao
            // 
            this.gridColumnPagtoOperacao.Caption = "Operação";
            this.gridColumnPagtoOperacao.FieldName = "TipoOperacao";
            this.gridColumnPagtoOperacao.Name = "gridColumnPagtoOperacao";
            this.gridColumnPagtoOperacao.OptionsColumn.AllowEdit = false;
            this.gridColumnPagtoOperacao.Visible = true;
            this.gridColumnPagtoOperacao.VisibleIndex = 1;
            // 
            // FormFoodsPedidoPagamentosEfetuados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "FormFoodsPedidoPagamentosEfetuados";
            this.Text = "Foods - Pagamentos Anteriores";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoPagamentosEfetuados_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoPagamentosEfetuados_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtosItens)).EndInit();
            this.cmsGridPagtosItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoPagto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagtosItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtos)).EndInit();
            this.cmsGridPagtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutPagtos)).EndInit();
            this.pnlManutPagtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoPagtoItem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Windows.Forms.BindingSource bsPedidoPagto;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private System.Windows.Forms.ContextMenuStrip cmsGridPagtos;
        private System.Windows.Forms.ToolStripMenuItem mniGridPagtosSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridPagtosRestaurarLayout;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl pnlManutPagtos;
        public DevExpress.XtraGrid.GridControl grdPagtos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPagtos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoSequencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorTroco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoQtdPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoPesCnpjCpf;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPagar;
        public DevExpress.XtraGrid.GridControl grdPagtosItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPagtosItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQtde;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource bsPedidoPagtoItem;
        private System.Windows.Forms.ContextMenuStrip cmsGridPagtosItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridPagtosItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridPagtosItensRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoGpeHandleDestino;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoDataHora;
        public DevExpress.XtraEditors.SimpleButton btnExcluirTodosPagtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirPagto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorOutros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoValorProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoPesNome;
        private DevExpress.XtraEditors.SimpleButton btnImprimirExtrato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPagtoOperacao;
    }
}
