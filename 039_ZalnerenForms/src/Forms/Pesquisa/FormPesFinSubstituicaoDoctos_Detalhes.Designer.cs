namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesFinSubstituicaoDoctos_Detalhes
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpSubstitutos = new DevExpress.XtraEditors.GroupControl();
            this.grdRPSubstitutos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRPSubstitutos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRPSubstitutosSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRPSubstitutosRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRPSubstitutosExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRPSubstitutosDocumento = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRPSubstitutos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRPSubstitutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1NotaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Docparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1DtVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpSubstituidos = new DevExpress.XtraEditors.GroupControl();
            this.grdRPSubstituidos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRPSubstituidos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRPSubstituidosSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRPSubstituidosRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRPSubstituidosExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRPSubstituidosDocumento = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRPSubstituidos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRPSubstituidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2Documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2Docparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2DtVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2Saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2Conta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1Conta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubstitutos)).BeginInit();
            this.grpSubstitutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRPSubstitutos)).BeginInit();
            this.cmsGridRPSubstitutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPSubstitutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRPSubstitutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubstituidos)).BeginInit();
            this.grpSubstituidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRPSubstituidos)).BeginInit();
            this.cmsGridRPSubstituidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRPSubstituidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRPSubstituidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 40);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpSubstitutos
            // 
            this.grpSubstitutos.Controls.Add(this.grdRPSubstitutos);
            this.grpSubstitutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSubstitutos.Location = new System.Drawing.Point(0, 0);
            this.grpSubstitutos.Name = "grpSubstitutos";
            this.grpSubstitutos.Size = new System.Drawing.Size(392, 528);
            this.grpSubstitutos.TabIndex = 7;
            this.grpSubstitutos.Text = "Substitutos";
            // 
            // grdRPSubstitutos
            // 
            this.grdRPSubstitutos.ContextMenuStrip = this.cmsGridRPSubstitutos;
            this.grdRPSubstitutos.DataSource = this.bsRPSubstitutos;
            this.grdRPSubstitutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRPSubstitutos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRPSubstitutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRPSubstitutos.Location = new System.Drawing.Point(2, 20);
            this.grdRPSubstitutos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRPSubstitutos.MainView = this.grdvwRPSubstitutos;
            this.grdRPSubstitutos.Name = "grdRPSubstitutos";
            this.grdRPSubstitutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc});
            this.grdRPSubstitutos.Size = new System.Drawing.Size(388, 506);
            this.grdRPSubstitutos.TabIndex = 1;
            this.grdRPSubstitutos.UseEmbeddedNavigator = true;
            this.grdRPSubstitutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRPSubstitutos});
            // 
            // cmsGridRPSubstitutos
            // 
            this.cmsGridRPSubstitutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRPSubstitutosSalvar,
            this.mniGridRPSubstitutosRestaurar,
            this.toolStripSeparator2,
            this.mniGridRPSubstitutosExportar,
            this.toolStripSeparator1,
            this.mniGridRPSubstitutosDocumento});
            this.cmsGridRPSubstitutos.Name = "contextMenuStrip1";
            this.cmsGridRPSubstitutos.Size = new System.Drawing.Size(206, 104);
            // 
            // mniGridRPSubstitutosSalvar
            // 
            this.mniGridRPSubstitutosSalvar.Name = "mniGridRPSubstitutosSalvar";
            this.mniGridRPSubstitutosSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstitutosSalvar.Text = "Salvar Layout da Lista";
            this.mniGridRPSubstitutosSalvar.Click += new System.EventHandler(this.mniGridRPSubstitutosSalvar_Click);
            // 
            // mniGridRPSubstitutosRestaurar
            // 
            this.mniGridRPSubstitutosRestaurar.Name = "mniGridRPSubstitutosRestaurar";
            this.mniGridRPSubstitutosRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstitutosRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridRPSubstitutosRestaurar.Click += new System.EventHandler(this.mniGridRPSubstitutosRestaurar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRPSubstitutosExportar
            // 
            this.mniGridRPSubstitutosExportar.Name = "mniGridRPSubstitutosExportar";
            this.mniGridRPSubstitutosExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstitutosExportar.Text = "Exportar para Excel";
            this.mniGridRPSubstitutosExportar.Click += new System.EventHandler(this.mniGridRPSubstitutosExportar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRPSubstitutosDocumento
            // 
            this.mniGridRPSubstitutosDocumento.Name = "mniGridRPSubstitutosDocumento";
            this.mniGridRPSubstitutosDocumento.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstitutosDocumento.Text = "Consultar Documento";
            this.mniGridRPSubstitutosDocumento.Click += new System.EventHandler(this.mniGridRPSubstitutosDocumento_Click);
            // 
            // grdvwRPSubstitutos
            // 
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRPSubstitutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRPSubstitutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1Handle,
            this.gridColumn1Conta,
            this.gridColumn1Data,
            this.gridColumn1NotaNumero,
            this.gridColumn1Docparc,
            this.gridColumn1DtVenc,
            this.gridColumn1Valor,
            this.gridColumn1Saldo});
            this.grdvwRPSubstitutos.GridControl = this.grdRPSubstitutos;
            this.grdvwRPSubstitutos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRPSubstitutos.Name = "grdvwRPSubstitutos";
            this.grdvwRPSubstitutos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRPSubstitutos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRPSubstitutos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRPSubstitutos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRPSubstitutos.OptionsView.ColumnAutoWidth = false;
            this.grdvwRPSubstitutos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRPSubstitutos.OptionsView.ShowFooter = true;
            this.grdvwRPSubstitutos.OptionsView.ShowGroupedColumns = true;
            this.grdvwRPSubstitutos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1Handle
            // 
            this.gridColumn1Handle.Caption = "Controle";
            this.gridColumn1Handle.FieldName = "RPHandle.Handle";
            this.gridColumn1Handle.Name = "gridColumn1Handle";
            this.gridColumn1Handle.OptionsColumn.AllowEdit = false;
            this.gridColumn1Handle.Visible = true;
            this.gridColumn1Handle.VisibleIndex = 0;
            this.gridColumn1Handle.Width = 54;
            // 
            // gridColumn1Data
            // 
            this.gridColumn1Data.Caption = "Data";
            this.gridColumn1Data.FieldName = "RPHandle.Data";
            this.gridColumn1Data.Name = "gridColumn1Data";
            this.gridColumn1Data.OptionsColumn.AllowEdit = false;
            this.gridColumn1Data.Visible = true;
            this.gridColumn1Data.VisibleIndex = 2;
            this.gridColumn1Data.Width = 66;
            // 
            // gridColumn1NotaNumero
            // 
            this.gridColumn1NotaNumero.Caption = "Nr. Nota";
            this.gridColumn1NotaNumero.FieldName = "RPHandle.NotaNumero";
            this.gridColumn1NotaNumero.Name = "gridColumn1NotaNumero";
            this.gridColumn1NotaNumero.OptionsColumn.AllowEdit = false;
            this.gridColumn1NotaNumero.Visible = true;
            this.gridColumn1NotaNumero.VisibleIndex = 3;
            this.gridColumn1NotaNumero.Width = 51;
            // 
            // gridColumn1Docparc
            // 
            this.gridColumn1Docparc.Caption = "Parc";
            this.gridColumn1Docparc.FieldName = "RPHandle.Docparc";
            this.gridColumn1Docparc.Name = "gridColumn1Docparc";
            this.gridColumn1Docparc.OptionsColumn.AllowEdit = false;
            this.gridColumn1Docparc.Visible = true;
            this.gridColumn1Docparc.VisibleIndex = 4;
            this.gridColumn1Docparc.Width = 34;
            // 
            // gridColumn1DtVenc
            // 
            this.gridColumn1DtVenc.Caption = "Vencimento";
            this.gridColumn1DtVenc.FieldName = "RPHandle.DtVenc";
            this.gridColumn1DtVenc.Name = "gridColumn1DtVenc";
            this.gridColumn1DtVenc.OptionsColumn.AllowEdit = false;
            this.gridColumn1DtVenc.Visible = true;
            this.gridColumn1DtVenc.VisibleIndex = 5;
            // 
            // gridColumn1Valor
            // 
            this.gridColumn1Valor.Caption = "Valor";
            this.gridColumn1Valor.DisplayFormat.FormatString = "N02";
            this.gridColumn1Valor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1Valor.FieldName = "Saldo";
            this.gridColumn1Valor.Name = "gridColumn1Valor";
            this.gridColumn1Valor.OptionsColumn.AllowEdit = false;
            this.gridColumn1Valor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Saldo", "{0:n}")});
            this.gridColumn1Valor.Visible = true;
            this.gridColumn1Valor.VisibleIndex = 6;
            // 
            // gridColumn1Saldo
            // 
            this.gridColumn1Saldo.Caption = "Saldo";
            this.gridColumn1Saldo.DisplayFormat.FormatString = "N02";
            this.gridColumn1Saldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1Saldo.FieldName = "RPHandle.Saldo";
            this.gridColumn1Saldo.Name = "gridColumn1Saldo";
            this.gridColumn1Saldo.OptionsColumn.AllowEdit = false;
            this.gridColumn1Saldo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RPHandle.Saldo", "{0:n}")});
            this.gridColumn1Saldo.Visible = true;
            this.gridColumn1Saldo.VisibleIndex = 7;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(392, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 528);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // grpSubstituidos
            // 
            this.grpSubstituidos.Controls.Add(this.grdRPSubstituidos);
            this.grpSubstituidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSubstituidos.Location = new System.Drawing.Point(397, 0);
            this.grpSubstituidos.Name = "grpSubstituidos";
            this.grpSubstituidos.Size = new System.Drawing.Size(393, 528);
            this.grpSubstituidos.TabIndex = 9;
            this.grpSubstituidos.Text = "Substituídos";
            // 
            // grdRPSubstituidos
            // 
            this.grdRPSubstituidos.ContextMenuStrip = this.cmsGridRPSubstituidos;
            this.grdRPSubstituidos.DataSource = this.bsRPSubstituidos;
            this.grdRPSubstituidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRPSubstituidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdRPSubstituidos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdRPSubstituidos.Location = new System.Drawing.Point(2, 20);
            this.grdRPSubstituidos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRPSubstituidos.MainView = this.grdvwRPSubstituidos;
            this.grdRPSubstituidos.Name = "grdRPSubstituidos";
            this.grdRPSubstituidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdRPSubstituidos.Size = new System.Drawing.Size(389, 506);
            this.grdRPSubstituidos.TabIndex = 2;
            this.grdRPSubstituidos.UseEmbeddedNavigator = true;
            this.grdRPSubstituidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRPSubstituidos});
            // 
            // cmsGridRPSubstituidos
            // 
            this.cmsGridRPSubstituidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRPSubstituidosSalvar,
            this.mniGridRPSubstituidosRestaurar,
            this.toolStripSeparator3,
            this.mniGridRPSubstituidosExportar,
            this.toolStripMenuItem2,
            this.mniGridRPSubstituidosDocumento});
            this.cmsGridRPSubstituidos.Name = "contextMenuStrip1";
            this.cmsGridRPSubstituidos.Size = new System.Drawing.Size(206, 104);
            // 
            // mniGridRPSubstituidosSalvar
            // 
            this.mniGridRPSubstituidosSalvar.Name = "mniGridRPSubstituidosSalvar";
            this.mniGridRPSubstituidosSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstituidosSalvar.Text = "Salvar Layout da Lista";
            this.mniGridRPSubstituidosSalvar.Click += new System.EventHandler(this.mniGridRPSubstituidosSalvar_Click);
            // 
            // mniGridRPSubstituidosRestaurar
            // 
            this.mniGridRPSubstituidosRestaurar.Name = "mniGridRPSubstituidosRestaurar";
            this.mniGridRPSubstituidosRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstituidosRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridRPSubstituidosRestaurar.Click += new System.EventHandler(this.mniGridRPSubstituidosRestaurar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRPSubstituidosExportar
            // 
            this.mniGridRPSubstituidosExportar.Name = "mniGridRPSubstituidosExportar";
            this.mniGridRPSubstituidosExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstituidosExportar.Text = "Exportar para Excel";
            this.mniGridRPSubstituidosExportar.Click += new System.EventHandler(this.mniGridRPSubstituidosExportar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRPSubstituidosDocumento
            // 
            this.mniGridRPSubstituidosDocumento.Name = "mniGridRPSubstituidosDocumento";
            this.mniGridRPSubstituidosDocumento.Size = new System.Drawing.Size(205, 22);
            this.mniGridRPSubstituidosDocumento.Text = "Consultar Documento";
            this.mniGridRPSubstituidosDocumento.Click += new System.EventHandler(this.mniGridRPSubstituidosDocumento_Click);
            // 
            // grdvwRPSubstituidos
            // 
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRPSubstituidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRPSubstituidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2Handle,
            this.gridColumn2Conta,
            this.gridColumn2Documento,
            this.gridColumn2Docparc,
            this.gridColumn2DtVenc,
            this.gridColumn2Valor,
            this.gridColumn2Saldo});
            this.grdvwRPSubstituidos.GridControl = this.grdRPSubstituidos;
            this.grdvwRPSubstituidos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRPSubstituidos.Name = "grdvwRPSubstituidos";
            this.grdvwRPSubstituidos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRPSubstituidos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRPSubstituidos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRPSubstituidos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRPSubstituidos.OptionsView.ColumnAutoWidth = false;
            this.grdvwRPSubstituidos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRPSubstituidos.OptionsView.ShowFooter = true;
            this.grdvwRPSubstituidos.OptionsView.ShowGroupedColumns = true;
            this.grdvwRPSubstituidos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2Handle
            // 
            this.gridColumn2Handle.Caption = "Controle";
            this.gridColumn2Handle.FieldName = "RPHandle.Handle";
            this.gridColumn2Handle.Name = "gridColumn2Handle";
            this.gridColumn2Handle.OptionsColumn.AllowEdit = false;
            this.gridColumn2Handle.Visible = true;
            this.gridColumn2Handle.VisibleIndex = 0;
            this.gridColumn2Handle.Width = 54;
            // 
            // gridColumn2Documento
            // 
            this.gridColumn2Documento.Caption = "Documento";
            this.gridColumn2Documento.FieldName = "RPHandle.Documento";
            this.gridColumn2Documento.Name = "gridColumn2Documento";
            this.gridColumn2Documento.OptionsColumn.AllowEdit = false;
            this.gridColumn2Documento.Visible = true;
            this.gridColumn2Documento.VisibleIndex = 2;
            this.gridColumn2Documento.Width = 74;
            // 
            // gridColumn2Docparc
            // 
            this.gridColumn2Docparc.Caption = "Parc";
            this.gridColumn2Docparc.FieldName = "RPHandle.Docparc";
            this.gridColumn2Docparc.Name = "gridColumn2Docparc";
            this.gridColumn2Docparc.OptionsColumn.AllowEdit = false;
            this.gridColumn2Docparc.Visible = true;
            this.gridColumn2Docparc.VisibleIndex = 3;
            this.gridColumn2Docparc.Width = 37;
            // 
            // gridColumn2DtVenc
            // 
            this.gridColumn2DtVenc.Caption = "Vencimento";
            this.gridColumn2DtVenc.FieldName = "RPHandle.DtVenc";
            this.gridColumn2DtVenc.Name = "gridColumn2DtVenc";
            this.gridColumn2DtVenc.OptionsColumn.AllowEdit = false;
            this.gridColumn2DtVenc.Visible = true;
            this.gridColumn2DtVenc.VisibleIndex = 4;
            // 
            // gridColumn2Valor
            // 
            this.gridColumn2Valor.Caption = "Valor";
            this.gridColumn2Valor.DisplayFormat.FormatString = "N02";
            this.gridColumn2Valor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2Valor.FieldName = "RPHandle.Valor";
            this.gridColumn2Valor.Name = "gridColumn2Valor";
            this.gridColumn2Valor.OptionsColumn.AllowEdit = false;
            this.gridColumn2Valor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RPHandle.Valor", "{0:n}")});
            this.gridColumn2Valor.Visible = true;
            this.gridColumn2Valor.VisibleIndex = 5;
            // 
            // gridColumn2Saldo
            // 
            this.gridColumn2Saldo.Caption = "Saldo";
            this.gridColumn2Saldo.DisplayFormat.FormatString = "N02";
            this.gridColumn2Saldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2Saldo.FieldName = "RPHandle.Saldo";
            this.gridColumn2Saldo.Name = "gridColumn2Saldo";
            this.gridColumn2Saldo.OptionsColumn.AllowEdit = false;
            this.gridColumn2Saldo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn2Saldo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RPHandle.Saldo", "{0:n}")});
            this.gridColumn2Saldo.Visible = true;
            this.gridColumn2Saldo.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "SIM";
            this.repositoryItemCheckEdit1.ValueUnchecked = "NÃO";
            // 
            // gridColumn2Conta
            // 
            this.gridColumn2Conta.Caption = "Conta";
            this.gridColumn2Conta.FieldName = "RPHandle.Conta";
            this.gridColumn2Conta.Name = "gridColumn2Conta";
            this.gridColumn2Conta.OptionsColumn.AllowEdit = false;
            this.gridColumn2Conta.Visible = true;
            this.gridColumn2Conta.VisibleIndex = 1;
            this.gridColumn2Conta.Width = 38;
            // 
            // gridColumn1Conta
            // 
            this.gridColumn1Conta.Caption = "Conta";
            this.gridColumn1Conta.FieldName = "RPHandle.Conta";
            this.gridColumn1Conta.Name = "gridColumn1Conta";
            this.gridColumn1Conta.OptionsColumn.AllowEdit = false;
            this.gridColumn1Conta.Visible = true;
            this.gridColumn1Conta.VisibleIndex = 1;
            this.gridColumn1Conta.Width = 38;
            // 
            // FormPesFinSubstituicaoDoctos_Detalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.grpSubstituidos);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.grpSubstitutos);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormPesFinSubstituicaoDoctos_Detalhes";
            this.Text = "Substituição de Documentos";
            this.Load += new System.EventHandler(this.FormPesFinSubstituicaoDoctos_Detalhes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSubstitutos)).EndInit();
            this.grpSubstitutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRPSubstitutos)).EndInit();
            this.cmsGridRPSubstitutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRPSubstitutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRPSubstitutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubstituidos)).EndInit();
            this.grpSubstituidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRPSubstituidos)).EndInit();
            this.cmsGridRPSubstituidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRPSubstituidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRPSubstituidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpSubstitutos;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl grpSubstituidos;
        public DevExpress.XtraGrid.GridControl grdRPSubstitutos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRPSubstitutos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Data;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1NotaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Docparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1DtVenc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Valor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        public DevExpress.XtraGrid.GridControl grdRPSubstituidos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRPSubstituidos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Docparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Documento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2DtVenc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Valor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Saldo;
        private System.Windows.Forms.BindingSource bsRPSubstitutos;
        private System.Windows.Forms.BindingSource bsRPSubstituidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Saldo;
        public System.Windows.Forms.ContextMenuStrip cmsGridRPSubstitutos;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstitutosSalvar;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstitutosRestaurar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstitutosExportar;
        public System.Windows.Forms.ContextMenuStrip cmsGridRPSubstituidos;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstituidosSalvar;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstituidosRestaurar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstituidosExportar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstitutosDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mniGridRPSubstituidosDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2Conta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1Conta;
    }
}
