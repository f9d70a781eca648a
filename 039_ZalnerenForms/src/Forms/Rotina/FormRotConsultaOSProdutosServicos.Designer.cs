using System.ComponentModel;

namespace Zalneren.Forms.Forms.Rotina
{ 
    partial class FormRotConsultaOSProdutosServicos
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotConsultaOSProdutosServicos));
            this.pnlCentral = new DevExpress.XtraEditors.PanelControl();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.splGrids = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlOS = new DevExpress.XtraEditors.PanelControl();
            this.groupControlOS = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesOS = new DevExpress.XtraGrid.GridControl();
            this.cmsExportarOS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportarOS = new System.Windows.Forms.ToolStripMenuItem();
            this.bsOs = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPesOS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gbbProdutos = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesOSProdutos = new DevExpress.XtraGrid.GridControl();
            this.cmsExportarProdutos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripExportarProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPesOsProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbbServicos = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesServicos = new DevExpress.XtraGrid.GridControl();
            this.cmsExportarServico = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportarServicos = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPesOsServicos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestaurarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.bsOsProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.bsOsServicos = new System.Windows.Forms.BindingSource(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).BeginInit();
            this.pnlCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splGrids)).BeginInit();
            this.splGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOS)).BeginInit();
            this.pnlOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOS)).BeginInit();
            this.groupControlOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOS)).BeginInit();
            this.cmsExportarOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbbProdutos)).BeginInit();
            this.gbbProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOSProdutos)).BeginInit();
            this.cmsExportarProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbServicos)).BeginInit();
            this.gbbServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesServicos)).BeginInit();
            this.cmsExportarServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsServicos)).BeginInit();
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
            // pnlCentral
            // 
            this.pnlCentral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCentral.Controls.Add(this.pnlGrid);
            this.pnlCentral.Controls.Add(this.panelControlBarra);
            this.pnlCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentral.Location = new System.Drawing.Point(0, 0);
            this.pnlCentral.Name = "pnlCentral";
            this.pnlCentral.Size = new System.Drawing.Size(792, 573);
            this.pnlCentral.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrid.Controls.Add(this.splGrids);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(792, 537);
            this.pnlGrid.TabIndex = 1;
            // 
            // splGrids
            // 
            this.splGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splGrids.Horizontal = false;
            this.splGrids.Location = new System.Drawing.Point(0, 0);
            this.splGrids.Name = "splGrids";
            // 
            // splGrids.Panel1
            // 
            this.splGrids.Panel1.Controls.Add(this.pnlOS);
            this.splGrids.Panel1.Text = "Panel1";
            // 
            // splGrids.Panel2
            // 
            this.splGrids.Panel2.Controls.Add(this.pnlItens);
            this.splGrids.Panel2.Text = "Panel2";
            this.splGrids.Size = new System.Drawing.Size(792, 537);
            this.splGrids.SplitterPosition = 172;
            this.splGrids.TabIndex = 3;
            this.splGrids.Text = "splitContainerControl2";
            // 
            // pnlOS
            // 
            this.pnlOS.Controls.Add(this.groupControlOS);
            this.pnlOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOS.Location = new System.Drawing.Point(0, 0);
            this.pnlOS.Name = "pnlOS";
            this.pnlOS.Size = new System.Drawing.Size(792, 172);
            this.pnlOS.TabIndex = 3;
            // 
            // groupControlOS
            // 
            this.groupControlOS.Controls.Add(this.gridControlPesOS);
            this.groupControlOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlOS.Location = new System.Drawing.Point(2, 2);
            this.groupControlOS.Name = "groupControlOS";
            this.groupControlOS.Size = new System.Drawing.Size(788, 168);
            this.groupControlOS.TabIndex = 1;
            this.groupControlOS.Text = "Ordens de Serviço";
            // 
            // gridControlPesOS
            // 
            this.gridControlPesOS.ContextMenuStrip = this.cmsExportarOS;
            this.gridControlPesOS.DataSource = this.bsOs;
            this.gridControlPesOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesOS.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPesOS.Location = new System.Drawing.Point(2, 22);
            this.gridControlPesOS.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesOS.MainView = this.gridViewPesOS;
            this.gridControlPesOS.Name = "gridControlPesOS";
            this.gridControlPesOS.Size = new System.Drawing.Size(784, 144);
            this.gridControlPesOS.TabIndex = 2;
            this.gridControlPesOS.UseEmbeddedNavigator = true;
            this.gridControlPesOS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPesOS,
            this.gridView1});
            // 
            // cmsExportarOS
            // 
            this.cmsExportarOS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarOS});
            this.cmsExportarOS.Name = "cmsExportarOS";
            this.cmsExportarOS.Size = new System.Drawing.Size(255, 26);
            this.cmsExportarOS.Text = "Exportar para documento do Excel";
            // 
            // exportarOS
            // 
            this.exportarOS.Name = "exportarOS";
            this.exportarOS.Size = new System.Drawing.Size(254, 22);
            this.exportarOS.Text = "Exportar para documento do Excel";
            this.exportarOS.Click += new System.EventHandler(this.exportarOS_Click);
            // 
            // bsOs
            // 
            this.bsOs.PositionChanged += new System.EventHandler(this.bsOs_PositionChanged);
            // 
            // gridViewPesOS
            // 
            this.gridViewPesOS.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOS.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOS.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOS.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPesOS.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPesOS.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPesOS.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPesOS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn26,
            this.gridColumn8,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridViewPesOS.GridControl = this.gridControlPesOS;
            this.gridViewPesOS.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPesOS.Name = "gridViewPesOS";
            this.gridViewPesOS.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPesOS.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPesOS.OptionsBehavior.Editable = false;
            this.gridViewPesOS.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPesOS.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPesOS.OptionsView.ColumnAutoWidth = false;
            this.gridViewPesOS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPesOS.OptionsView.ShowFooter = true;
            this.gridViewPesOS.OptionsView.ShowGroupedColumns = true;
            this.gridViewPesOS.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Aprovação";
            this.gridColumn3.FieldName = "DataAprovacao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Validade";
            this.gridColumn4.FieldName = "Validade";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Filial";
            this.gridColumn5.FieldName = "HandleFiliais.Nome";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cliente";
            this.gridColumn6.FieldName = "HandlePessoas.Nome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Placa";
            this.gridColumn7.FieldName = "HandleVeiculos.Placa";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Hodômetro";
            this.gridColumn26.DisplayFormat.FormatString = "n0";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "Hodometro";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Frota";
            this.gridColumn8.FieldName = "HandleVeiculos.NumeroFrota";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Status";
            this.gridColumn21.FieldName = "HandleOsStatus.Descricao";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Total Produtos";
            this.gridColumn22.DisplayFormat.FormatString = "n";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "ValorTotalProdutos";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn22.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Valor Total Serviços";
            this.gridColumn23.DisplayFormat.FormatString = "n";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "ValorTotalServicos";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn23.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Desconto";
            this.gridColumn24.DisplayFormat.FormatString = "n";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "ValorDesconto";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 12;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Total Geral";
            this.gridColumn25.DisplayFormat.FormatString = "n";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "ValotTotalGeral";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn25.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 13;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlPesOS;
            this.gridView1.Name = "gridView1";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.splitContainerControl1);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 0);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(792, 360);
            this.pnlItens.TabIndex = 2;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gbbProdutos);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gbbServicos);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(788, 356);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gbbProdutos
            // 
            this.gbbProdutos.Controls.Add(this.gridControlPesOSProdutos);
            this.gbbProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbbProdutos.Location = new System.Drawing.Point(0, 0);
            this.gbbProdutos.Name = "gbbProdutos";
            this.gbbProdutos.Size = new System.Drawing.Size(400, 356);
            this.gbbProdutos.TabIndex = 0;
            this.gbbProdutos.Text = "Produtos";
            // 
            // gridControlPesOSProdutos
            // 
            this.gridControlPesOSProdutos.ContextMenuStrip = this.cmsExportarProdutos;
            this.gridControlPesOSProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesOSProdutos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPesOSProdutos.Location = new System.Drawing.Point(2, 22);
            this.gridControlPesOSProdutos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesOSProdutos.MainView = this.gridViewPesOsProdutos;
            this.gridControlPesOSProdutos.Name = "gridControlPesOSProdutos";
            this.gridControlPesOSProdutos.Size = new System.Drawing.Size(396, 332);
            this.gridControlPesOSProdutos.TabIndex = 3;
            this.gridControlPesOSProdutos.UseEmbeddedNavigator = true;
            this.gridControlPesOSProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPesOsProdutos});
            // 
            // cmsExportarProdutos
            // 
            this.cmsExportarProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripExportarProdutos});
            this.cmsExportarProdutos.Name = "contextMenuStrip1";
            this.cmsExportarProdutos.Size = new System.Drawing.Size(255, 26);
            // 
            // toolStripExportarProdutos
            // 
            this.toolStripExportarProdutos.Name = "toolStripExportarProdutos";
            this.toolStripExportarProdutos.Size = new System.Drawing.Size(254, 22);
            this.toolStripExportarProdutos.Text = "Exportar para documento do Excel";
            this.toolStripExportarProdutos.Click += new System.EventHandler(this.toolStripExportarProdutos_Click);
            // 
            // gridViewPesOsProdutos
            // 
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPesOsProdutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPesOsProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewPesOsProdutos.GridControl = this.gridControlPesOSProdutos;
            this.gridViewPesOsProdutos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPesOsProdutos.Name = "gridViewPesOsProdutos";
            this.gridViewPesOsProdutos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPesOsProdutos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPesOsProdutos.OptionsBehavior.Editable = false;
            this.gridViewPesOsProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPesOsProdutos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPesOsProdutos.OptionsView.ColumnAutoWidth = false;
            this.gridViewPesOsProdutos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPesOsProdutos.OptionsView.ShowFooter = true;
            this.gridViewPesOsProdutos.OptionsView.ShowGroupedColumns = true;
            this.gridViewPesOsProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Controle";
            this.gridColumn9.FieldName = "Handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Controle OS";
            this.gridColumn29.FieldName = "HandleOs.Handle";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Cliente";
            this.gridColumn30.FieldName = "HandleOs.HandlePessoas.Codigo_Nome";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 250;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Código";
            this.gridColumn10.FieldName = "HandleItem.Codigo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Item";
            this.gridColumn11.FieldName = "DescricaoItem";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 150;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Quantidade";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "Quantidade";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 70;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Valor Unitário";
            this.gridColumn13.DisplayFormat.FormatString = "n";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "ValorUnitario";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Valor Total";
            this.gridColumn14.DisplayFormat.FormatString = "n";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "ValorTotal";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            // 
            // gbbServicos
            // 
            this.gbbServicos.Controls.Add(this.gridControlPesServicos);
            this.gbbServicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbbServicos.Location = new System.Drawing.Point(0, 0);
            this.gbbServicos.Name = "gbbServicos";
            this.gbbServicos.Size = new System.Drawing.Size(383, 356);
            this.gbbServicos.TabIndex = 0;
            this.gbbServicos.Text = "Serviços";
            // 
            // gridControlPesServicos
            // 
            this.gridControlPesServicos.ContextMenuStrip = this.cmsExportarServico;
            this.gridControlPesServicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesServicos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPesServicos.Location = new System.Drawing.Point(2, 22);
            this.gridControlPesServicos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesServicos.MainView = this.gridViewPesOsServicos;
            this.gridControlPesServicos.Name = "gridControlPesServicos";
            this.gridControlPesServicos.Size = new System.Drawing.Size(379, 332);
            this.gridControlPesServicos.TabIndex = 3;
            this.gridControlPesServicos.UseEmbeddedNavigator = true;
            this.gridControlPesServicos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPesOsServicos});
            // 
            // cmsExportarServico
            // 
            this.cmsExportarServico.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarServicos});
            this.cmsExportarServico.Name = "cmsExportarServico";
            this.cmsExportarServico.Size = new System.Drawing.Size(255, 26);
            // 
            // exportarServicos
            // 
            this.exportarServicos.Name = "exportarServicos";
            this.exportarServicos.Size = new System.Drawing.Size(254, 22);
            this.exportarServicos.Text = "Exportar para documento do Excel";
            this.exportarServicos.Click += new System.EventHandler(this.exportarServicos_Click);
            // 
            // gridViewPesOsServicos
            // 
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPesOsServicos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPesOsServicos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn31,
            this.gridColumn16,
            this.gridColumn32,
            this.gridColumn17,
            this.gridColumn28,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn27});
            this.gridViewPesOsServicos.GridControl = this.gridControlPesServicos;
            this.gridViewPesOsServicos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPesOsServicos.Name = "gridViewPesOsServicos";
            this.gridViewPesOsServicos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPesOsServicos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPesOsServicos.OptionsBehavior.Editable = false;
            this.gridViewPesOsServicos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPesOsServicos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPesOsServicos.OptionsView.ColumnAutoWidth = false;
            this.gridViewPesOsServicos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPesOsServicos.OptionsView.ShowFooter = true;
            this.gridViewPesOsServicos.OptionsView.ShowGroupedColumns = true;
            this.gridViewPesOsServicos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Controle";
            this.gridColumn15.FieldName = "Handle";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 70;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Controle OS";
            this.gridColumn31.FieldName = "HandleOs.Handle";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 200;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Cliente";
            this.gridColumn32.FieldName = "HandleOs.HandlePessoas.Codigo_Nome";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 3;
            this.gridColumn32.Width = 200;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código";
            this.gridColumn16.FieldName = "HandleItem.Codigo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Item";
            this.gridColumn17.FieldName = "DescricaoItem";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn17.Width = 150;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Observação";
            this.gridColumn28.FieldName = "Observacao";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Quantidade";
            this.gridColumn18.DisplayFormat.FormatString = "n0";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Quantidade";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.SummaryItem.DisplayFormat = "{0:n0}";
            this.gridColumn18.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            this.gridColumn18.Width = 70;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Valor Unitário";
            this.gridColumn19.DisplayFormat.FormatString = "n";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "ValorUnitario";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn19.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Valor Total";
            this.gridColumn20.DisplayFormat.FormatString = "n";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "ValorTotal";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.SummaryItem.DisplayFormat = "{0:n}";
            this.gridColumn20.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Mecânico";
            this.gridColumn27.FieldName = "HandlePessoaMecanico.Codigo_Nome";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 9;
            this.gridColumn27.Width = 150;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFiltro);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Controls.Add(this.btnRestaurarLayoutGrid);
            this.panelControlBarra.Controls.Add(this.btnSalvarLayoutGrid);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 537);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
            this.panelControlBarra.TabIndex = 10;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFiltro.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.Location = new System.Drawing.Point(557, 5);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(70, 26);
            this.btnFiltro.TabIndex = 9;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "Filt&ro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(627, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 6;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(707, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(80, 26);
            this.btnSair.TabIndex = 7;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "&Sair";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRestaurarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.Image")));
            this.btnRestaurarLayoutGrid.Location = new System.Drawing.Point(101, 5);
            this.btnRestaurarLayoutGrid.Name = "btnRestaurarLayoutGrid";
            this.btnRestaurarLayoutGrid.Size = new System.Drawing.Size(116, 26);
            this.btnRestaurarLayoutGrid.TabIndex = 5;
            this.btnRestaurarLayoutGrid.TabStop = false;
            this.btnRestaurarLayoutGrid.Text = "Restaurar Layout";
            this.btnRestaurarLayoutGrid.ToolTip = "Restaurar Layout da Lista";
            this.btnRestaurarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnRestaurarLayoutGrid.Click += new System.EventHandler(this.btnRestaurarLayoutGrid_Click_1);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.Image")));
            this.btnSalvarLayoutGrid.Location = new System.Drawing.Point(5, 5);
            this.btnSalvarLayoutGrid.Name = "btnSalvarLayoutGrid";
            this.btnSalvarLayoutGrid.Size = new System.Drawing.Size(96, 26);
            this.btnSalvarLayoutGrid.TabIndex = 4;
            this.btnSalvarLayoutGrid.TabStop = false;
            this.btnSalvarLayoutGrid.Text = "Salvar Layout";
            this.btnSalvarLayoutGrid.ToolTip = "Salvar Layout da Lista";
            this.btnSalvarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarLayoutGrid.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click_1);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(784, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // FormRotConsultaOSProdutosServicos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.pnlCentral);
            this.MaximizeBox = true;
            this.Name = "FormRotConsultaOSProdutosServicos";
            this.nameForm = "FormBase";
            this.Text = "Consulta Produtos / Serviços da OS";
            this.Load += new System.EventHandler(this.FormRotConsultaOSProdutosServicos_Load);
            this.Shown += new System.EventHandler(this.FormRotConsultaOSProdutosServicos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentral)).EndInit();
            this.pnlCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splGrids)).EndInit();
            this.splGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOS)).EndInit();
            this.pnlOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOS)).EndInit();
            this.groupControlOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOS)).EndInit();
            this.cmsExportarOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbbProdutos)).EndInit();
            this.gbbProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesOSProdutos)).EndInit();
            this.cmsExportarProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbbServicos)).EndInit();
            this.gbbServicos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesServicos)).EndInit();
            this.cmsExportarServico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesOsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsServicos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
