namespace Zalneren.Forms.Forms.Rotina {
    partial class FormRotExportarItensMgv6 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotExportarItensMgv6));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlAcoes = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUniSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComplemento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGr1Nome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGr2Nome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGr3Nome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGr1Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaFoodsTipoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaFoodsCodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaFoodsImpDtEmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaFoodsImpDtVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaFoodsDiasVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaCodInfoExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaCodImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBalancaCodInfNutricional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigoOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrJuros = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMulta = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemVlrAcrescimo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemDesconto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSaldo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.edtGrupos2 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupos2 = new DevExpress.XtraEditors.LabelControl();
            this.edtGrupos1 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupos1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblDataFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDataIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.grpExportacao = new DevExpress.XtraEditors.GroupControl();
            this.cbbModeloArquivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.cbbLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtPathArquivo = new DevExpress.XtraEditors.ButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoes)).BeginInit();
            this.pnlAcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportacao)).BeginInit();
            this.grpExportacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbModeloArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathArquivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 516);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(6);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 45);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNenhum, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnTodos, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnClose.Location = new System.Drawing.Point(743, 6);
            this.btnClose.Size = new System.Drawing.Size(35, 33);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(6, 6);
            this.btnReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReport.Size = new System.Drawing.Size(44, 33);
            this.btnReport.Visible = false;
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
            // pnlAcoes
            // 
            this.pnlAcoes.Controls.Add(this.grdItens);
            this.pnlAcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAcoes.Location = new System.Drawing.Point(0, 81);
            this.pnlAcoes.Name = "pnlAcoes";
            this.pnlAcoes.Size = new System.Drawing.Size(784, 343);
            this.pnlAcoes.TabIndex = 51;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.DataSource = this.bsItens;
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
            this.repositoryItemVlrJuros,
            this.repositoryItemMulta,
            this.repositoryItemVlrAcrescimo,
            this.repositoryItemDesconto,
            this.repositoryItemSaldo});
            this.grdItens.Size = new System.Drawing.Size(780, 339);
            this.grdItens.TabIndex = 2;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensExportarExcel,
            this.mniGridItensExportarTxt,
            this.mniGridItensExportarPdf,
            this.mniGridItensExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout});
            this.cmsGridItens.Name = "contextMenuStrip1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridItensExportarExcel
            // 
            this.mniGridItensExportarExcel.Name = "mniGridItensExportarExcel";
            this.mniGridItensExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensExportarExcel.Text = "Exportar para Excel";
            // 
            // mniGridItensExportarTxt
            // 
            this.mniGridItensExportarTxt.Name = "mniGridItensExportarTxt";
            this.mniGridItensExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensExportarTxt.Text = "Exportar para Texto";
            // 
            // mniGridItensExportarPdf
            // 
            this.mniGridItensExportarPdf.Name = "mniGridItensExportarPdf";
            this.mniGridItensExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensExportarPdf.Text = "Exportar para PDF";
            // 
            // mniGridItensExportarHtml
            // 
            this.mniGridItensExportarHtml.Name = "mniGridItensExportarHtml";
            this.mniGridItensExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensExportarHtml.Text = "Exportar para HTML";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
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
            this.gridColumnHandle,
            this.gridColumnFilHandle,
            this.gridColumnCodigo,
            this.gridColumnBarra,
            this.gridColumnIteDescricao,
            this.gridColumnUniSigla,
            this.gridColumnComplemento,
            this.gridColumnGr1Nome,
            this.gridColumnGr2Nome,
            this.gridColumnGr3Nome,
            this.gridColumnData,
            this.gridColumnPreco,
            this.gridColumnQtdEstoque,
            this.gridColumnGr1Codigo,
            this.gridBalancaFoodsTipoVenda,
            this.gridBalancaFoodsCodDep,
            this.gridBalancaFoodsImpDtEmb,
            this.gridBalancaFoodsImpDtVal,
            this.gridBalancaFoodsDiasVal,
            this.gridBalancaCodInfoExtra,
            this.gridBalancaCodImagem,
            this.gridBalancaCodInfNutricional,
            this.gridColumnCodigoOriginal,
            this.gridColumn1});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsMenu.ShowGroupSummaryEditorItem = true;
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
            this.gridColumnAuxProc.FieldName = "AUX_PROC";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 27;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "HANDLE";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 53;
            // 
            // gridColumnFilHandle
            // 
            this.gridColumnFilHandle.Caption = "Filial";
            this.gridColumnFilHandle.FieldName = "FIL_HANDLE";
            this.gridColumnFilHandle.Name = "gridColumnFilHandle";
            this.gridColumnFilHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnFilHandle.Visible = true;
            this.gridColumnFilHandle.VisibleIndex = 2;
            this.gridColumnFilHandle.Width = 35;
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.Caption = "Código";
            this.gridColumnCodigo.FieldName = "CODIGO";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 3;
            this.gridColumnCodigo.Width = 57;
            // 
            // gridColumnBarra
            // 
            this.gridColumnBarra.Caption = "Código Barras";
            this.gridColumnBarra.FieldName = "BARRA";
            this.gridColumnBarra.Name = "gridColumnBarra";
            this.gridColumnBarra.OptionsColumn.AllowEdit = false;
            this.gridColumnBarra.Visible = true;
            this.gridColumnBarra.VisibleIndex = 4;
            this.gridColumnBarra.Width = 80;
            // 
            // gridColumnIteDescricao
            // 
            this.gridColumnIteDescricao.Caption = "Descrição";
            this.gridColumnIteDescricao.FieldName = "DESCRICAO";
            this.gridColumnIteDescricao.Name = "gridColumnIteDescricao";
            this.gridColumnIteDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnIteDescricao.Visible = true;
            this.gridColumnIteDescricao.VisibleIndex = 5;
            this.gridColumnIteDescricao.Width = 114;
            // 
            // gridColumnUniSigla
            // 
            this.gridColumnUniSigla.Caption = "Unidade";
            this.gridColumnUniSigla.FieldName = "UNI_SIGLA";
            this.gridColumnUniSigla.Name = "gridColumnUniSigla";
            this.gridColumnUniSigla.OptionsColumn.AllowEdit = false;
            this.gridColumnUniSigla.Visible = true;
            this.gridColumnUniSigla.VisibleIndex = 6;
            this.gridColumnUniSigla.Width = 51;
            // 
            // gridColumnComplemento
            // 
            this.gridColumnComplemento.Caption = "Complemento";
            this.gridColumnComplemento.FieldName = "COMPLEMENTO";
            this.gridColumnComplemento.Name = "gridColumnComplemento";
            this.gridColumnComplemento.OptionsColumn.AllowEdit = false;
            this.gridColumnComplemento.Visible = true;
            this.gridColumnComplemento.VisibleIndex = 7;
            this.gridColumnComplemento.Width = 81;
            // 
            // gridColumnGr1Nome
            // 
            this.gridColumnGr1Nome.Caption = "Grupo 1";
            this.gridColumnGr1Nome.FieldName = "GR1_NOME";
            this.gridColumnGr1Nome.Name = "gridColumnGr1Nome";
            this.gridColumnGr1Nome.OptionsColumn.AllowEdit = false;
            this.gridColumnGr1Nome.Visible = true;
            this.gridColumnGr1Nome.VisibleIndex = 8;
            this.gridColumnGr1Nome.Width = 57;
            // 
            // gridColumnGr2Nome
            // 
            this.gridColumnGr2Nome.Caption = "Grupo 2";
            this.gridColumnGr2Nome.FieldName = "GR2_NOME";
            this.gridColumnGr2Nome.Name = "gridColumnGr2Nome";
            this.gridColumnGr2Nome.OptionsColumn.AllowEdit = false;
            this.gridColumnGr2Nome.Visible = true;
            this.gridColumnGr2Nome.VisibleIndex = 9;
            this.gridColumnGr2Nome.Width = 52;
            // 
            // gridColumnGr3Nome
            // 
            this.gridColumnGr3Nome.Caption = "Grupo 3";
            this.gridColumnGr3Nome.FieldName = "GR3_NOME";
            this.gridColumnGr3Nome.Name = "gridColumnGr3Nome";
            this.gridColumnGr3Nome.OptionsColumn.AllowEdit = false;
            this.gridColumnGr3Nome.Visible = true;
            this.gridColumnGr3Nome.VisibleIndex = 10;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Dt Atualização";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "DATA_ATUALIZACAO";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 11;
            this.gridColumnData.Width = 84;
            // 
            // gridColumnPreco
            // 
            this.gridColumnPreco.Caption = "Preço";
            this.gridColumnPreco.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco.FieldName = "PRECO_1";
            this.gridColumnPreco.Name = "gridColumnPreco";
            this.gridColumnPreco.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco.Visible = true;
            this.gridColumnPreco.VisibleIndex = 12;
            this.gridColumnPreco.Width = 80;
            // 
            // gridColumnQtdEstoque
            // 
            this.gridColumnQtdEstoque.Caption = "Estoque";
            this.gridColumnQtdEstoque.FieldName = "QTD_ESTOQUE";
            this.gridColumnQtdEstoque.Name = "gridColumnQtdEstoque";
            this.gridColumnQtdEstoque.OptionsColumn.AllowEdit = false;
            this.gridColumnQtdEstoque.Visible = true;
            this.gridColumnQtdEstoque.VisibleIndex = 13;
            // 
            // gridColumnGr1Codigo
            // 
            this.gridColumnGr1Codigo.Caption = "Cód Grupo 1 ";
            this.gridColumnGr1Codigo.FieldName = "GR1_CODIGO";
            this.gridColumnGr1Codigo.Name = "gridColumnGr1Codigo";
            this.gridColumnGr1Codigo.OptionsColumn.AllowEdit = false;
            // 
            // gridBalancaFoodsTipoVenda
            // 
            this.gridBalancaFoodsTipoVenda.Caption = "BalancaFoodsTipoVenda";
            this.gridBalancaFoodsTipoVenda.FieldName = "BalancaFoodsTipoVenda";
            this.gridBalancaFoodsTipoVenda.Name = "gridBalancaFoodsTipoVenda";
            // 
            // gridBalancaFoodsCodDep
            // 
            this.gridBalancaFoodsCodDep.Caption = "BalancaFoodsCodDep";
            this.gridBalancaFoodsCodDep.FieldName = "BalancaFoodsCodDep";
            this.gridBalancaFoodsCodDep.Name = "gridBalancaFoodsCodDep";
            // 
            // gridBalancaFoodsImpDtEmb
            // 
            this.gridBalancaFoodsImpDtEmb.Caption = "BalancaFoodsImpDtEmb";
            this.gridBalancaFoodsImpDtEmb.FieldName = "BalancaFoodsImpDtEmb";
            this.gridBalancaFoodsImpDtEmb.Name = "gridBalancaFoodsImpDtEmb";
            // 
            // gridBalancaFoodsImpDtVal
            // 
            this.gridBalancaFoodsImpDtVal.Caption = "BalancaFoodsImpDtVal";
            this.gridBalancaFoodsImpDtVal.FieldName = "BalancaFoodsImpDtVal";
            this.gridBalancaFoodsImpDtVal.Name = "gridBalancaFoodsImpDtVal";
            // 
            // gridBalancaFoodsDiasVal
            // 
            this.gridBalancaFoodsDiasVal.Caption = "BalancaFoodsDiasVal";
            this.gridBalancaFoodsDiasVal.FieldName = "BalancaFoodsDiasVal";
            this.gridBalancaFoodsDiasVal.Name = "gridBalancaFoodsDiasVal";
            // 
            // gridBalancaCodInfoExtra
            // 
            this.gridBalancaCodInfoExtra.Caption = "BalancaCodInfoExtra";
            this.gridBalancaCodInfoExtra.FieldName = "BalancaCodInfoExtra";
            this.gridBalancaCodInfoExtra.Name = "gridBalancaCodInfoExtra";
            this.gridBalancaCodInfoExtra.Visible = true;
            this.gridBalancaCodInfoExtra.VisibleIndex = 14;
            // 
            // gridBalancaCodImagem
            // 
            this.gridBalancaCodImagem.Caption = "BalancaCodImagem";
            this.gridBalancaCodImagem.FieldName = "BalancaCodImagem";
            this.gridBalancaCodImagem.Name = "gridBalancaCodImagem";
            this.gridBalancaCodImagem.Visible = true;
            this.gridBalancaCodImagem.VisibleIndex = 15;
            // 
            // gridBalancaCodInfNutricional
            // 
            this.gridBalancaCodInfNutricional.Caption = "BalancaCodInfNutricional";
            this.gridBalancaCodInfNutricional.FieldName = "BalancaCodInfNutricional";
            this.gridBalancaCodInfNutricional.Name = "gridBalancaCodInfNutricional";
            this.gridBalancaCodInfNutricional.Visible = true;
            this.gridBalancaCodInfNutricional.VisibleIndex = 16;
            // 
            // gridColumnCodigoOriginal
            // 
            this.gridColumnCodigoOriginal.Caption = "Código Original";
            this.gridColumnCodigoOriginal.FieldName = "CODIGO_ORIGINAL";
            this.gridColumnCodigoOriginal.Name = "gridColumnCodigoOriginal";
            this.gridColumnCodigoOriginal.Visible = true;
            this.gridColumnCodigoOriginal.VisibleIndex = 17;
            // 
            // repositoryItemVlrJuros
            // 
            this.repositoryItemVlrJuros.AutoHeight = false;
            this.repositoryItemVlrJuros.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemVlrJuros.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.EditFormat.FormatString = "N02";
            this.repositoryItemVlrJuros.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrJuros.Mask.EditMask = "N02";
            this.repositoryItemVlrJuros.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrJuros.Name = "repositoryItemVlrJuros";
            // 
            // repositoryItemMulta
            // 
            this.repositoryItemMulta.AutoHeight = false;
            this.repositoryItemMulta.DisplayFormat.FormatString = "N02";
            this.repositoryItemMulta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.EditFormat.FormatString = "N02";
            this.repositoryItemMulta.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMulta.Mask.EditMask = "N02";
            this.repositoryItemMulta.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemMulta.Name = "repositoryItemMulta";
            // 
            // repositoryItemVlrAcrescimo
            // 
            this.repositoryItemVlrAcrescimo.AutoHeight = false;
            this.repositoryItemVlrAcrescimo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.EditFormat.FormatString = "N02";
            this.repositoryItemVlrAcrescimo.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemVlrAcrescimo.Mask.EditMask = "N02";
            this.repositoryItemVlrAcrescimo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemVlrAcrescimo.Name = "repositoryItemVlrAcrescimo";
            // 
            // repositoryItemDesconto
            // 
            this.repositoryItemDesconto.AutoHeight = false;
            this.repositoryItemDesconto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemDesconto.DisplayFormat.FormatString = "N02";
            this.repositoryItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.EditFormat.FormatString = "N02";
            this.repositoryItemDesconto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemDesconto.Mask.EditMask = "N02";
            this.repositoryItemDesconto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemDesconto.Name = "repositoryItemDesconto";
            // 
            // repositoryItemSaldo
            // 
            this.repositoryItemSaldo.AutoHeight = false;
            this.repositoryItemSaldo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSaldo.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.repositoryItemSaldo.Name = "repositoryItemSaldo";
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.edtGrupos2);
            this.grpFiltro.Controls.Add(this.lblGrupos2);
            this.grpFiltro.Controls.Add(this.edtGrupos1);
            this.grpFiltro.Controls.Add(this.lblGrupos1);
            this.grpFiltro.Controls.Add(this.btnCarregarDados);
            this.grpFiltro.Controls.Add(this.edtDataIni);
            this.grpFiltro.Controls.Add(this.lkpFilial);
            this.grpFiltro.Controls.Add(this.lblFilial);
            this.grpFiltro.Controls.Add(this.lblDataFim);
            this.grpFiltro.Controls.Add(this.lblDataIni);
            this.grpFiltro.Controls.Add(this.edtDataFim);
            this.grpFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFiltro.Location = new System.Drawing.Point(0, 0);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new System.Drawing.Size(784, 81);
            this.grpFiltro.TabIndex = 52;
            this.grpFiltro.Text = "Filtro";
            // 
            // edtGrupos2
            // 
            this.edtGrupos2.EditValue = "";
            this.edtGrupos2.Location = new System.Drawing.Point(372, 53);
            this.edtGrupos2.Name = "edtGrupos2";
            this.edtGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtGrupos2.Size = new System.Drawing.Size(245, 20);
            this.edtGrupos2.StyleController = this.styleController;
            this.edtGrupos2.TabIndex = 16;
            this.edtGrupos2.ToolTip = "Lista de Filiais";
            this.edtGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos2_ButtonClick);
            // 
            // lblGrupos2
            // 
            this.lblGrupos2.Location = new System.Drawing.Point(319, 57);
            this.lblGrupos2.Name = "lblGrupos2";
            this.lblGrupos2.Size = new System.Drawing.Size(50, 13);
            this.lblGrupos2.TabIndex = 15;
            this.lblGrupos2.Text = "Grupos 2 :";
            // 
            // edtGrupos1
            // 
            this.edtGrupos1.EditValue = "";
            this.edtGrupos1.Location = new System.Drawing.Point(67, 53);
            this.edtGrupos1.Name = "edtGrupos1";
            this.edtGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtGrupos1.Size = new System.Drawing.Size(245, 20);
            this.edtGrupos1.StyleController = this.styleController;
            this.edtGrupos1.TabIndex = 14;
            this.edtGrupos1.ToolTip = "Lista de Filiais";
            this.edtGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos1_ButtonClick);
            // 
            // lblGrupos1
            // 
            this.lblGrupos1.Location = new System.Drawing.Point(11, 57);
            this.lblGrupos1.Name = "lblGrupos1";
            this.lblGrupos1.Size = new System.Drawing.Size(50, 13);
            this.lblGrupos1.TabIndex = 13;
            this.lblGrupos1.Text = "Grupos 1 :";
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregarDados.Location = new System.Drawing.Point(629, 34);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(110, 33);
            this.btnCarregarDados.TabIndex = 20;
            this.btnCarregarDados.Text = "Carregar Itens";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(372, 27);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 9;
            this.edtDataIni.ToolTip = "Data Atualização Inicial";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(67, 27);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(245, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 7;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(11, 31);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 6;
            this.lblFilial.Text = "Filial :";
            // 
            // lblDataFim
            // 
            this.lblDataFim.Location = new System.Drawing.Point(472, 31);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(49, 13);
            this.lblDataFim.TabIndex = 10;
            this.lblDataFim.Text = "Data Fim :";
            // 
            // lblDataIni
            // 
            this.lblDataIni.Location = new System.Drawing.Point(319, 31);
            this.lblDataIni.Name = "lblDataIni";
            this.lblDataIni.Size = new System.Drawing.Size(45, 13);
            this.lblDataIni.TabIndex = 8;
            this.lblDataIni.Text = "Data Ini :";
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(527, 27);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 11;
            this.edtDataFim.ToolTip = "Data Atualização Final";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(85, 6);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(35, 33);
            this.btnTodos.TabIndex = 56;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(50, 6);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 33);
            this.btnNenhum.TabIndex = 55;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // grpExportacao
            // 
            this.grpExportacao.Controls.Add(this.cbbModeloArquivo);
            this.grpExportacao.Controls.Add(this.labelControl2);
            this.grpExportacao.Controls.Add(this.btnExportar);
            this.grpExportacao.Controls.Add(this.cbbLayout);
            this.grpExportacao.Controls.Add(this.labelControl3);
            this.grpExportacao.Controls.Add(this.lblArquivo);
            this.grpExportacao.Controls.Add(this.edtPathArquivo);
            this.grpExportacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpExportacao.Location = new System.Drawing.Point(0, 424);
            this.grpExportacao.Name = "grpExportacao";
            this.grpExportacao.Size = new System.Drawing.Size(784, 92);
            this.grpExportacao.TabIndex = 53;
            this.grpExportacao.Text = "Opções";
            // 
            // cbbModeloArquivo
            // 
            this.cbbModeloArquivo.EditValue = "MGV6";
            this.cbbModeloArquivo.Location = new System.Drawing.Point(241, 31);
            this.cbbModeloArquivo.Name = "cbbModeloArquivo";
            this.cbbModeloArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbModeloArquivo.Properties.Items.AddRange(new object[] {
            "MGV5-v1",
            "MGV6",
            "MGV6_V2"});
            this.cbbModeloArquivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbModeloArquivo.Size = new System.Drawing.Size(71, 20);
            this.cbbModeloArquivo.StyleController = this.styleController;
            this.cbbModeloArquivo.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(153, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Modelo Arquivo :";
            // 
            // btnExportar
            // 
            this.btnExportar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnExportar.Location = new System.Drawing.Point(629, 39);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(110, 33);
            this.btnExportar.TabIndex = 12;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.ToolTip = "Gerar arquivo de exportação dos itens";
            this.btnExportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // cbbLayout
            // 
            this.cbbLayout.EditValue = "Itens";
            this.cbbLayout.Location = new System.Drawing.Point(64, 31);
            this.cbbLayout.Name = "cbbLayout";
            this.cbbLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLayout.Properties.Items.AddRange(new object[] {
            "Itens",
            "Departamentos"});
            this.cbbLayout.Properties.ReadOnly = true;
            this.cbbLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbLayout.Size = new System.Drawing.Size(55, 20);
            this.cbbLayout.StyleController = this.styleController;
            this.cbbLayout.TabIndex = 1;
            this.cbbLayout.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Layout :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(15, 61);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 4;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtPathArquivo
            // 
            this.edtPathArquivo.CausesValidation = false;
            this.edtPathArquivo.Location = new System.Drawing.Point(64, 57);
            this.edtPathArquivo.Name = "edtPathArquivo";
            this.edtPathArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPathArquivo.Size = new System.Drawing.Size(352, 20);
            this.edtPathArquivo.StyleController = this.styleController;
            this.edtPathArquivo.TabIndex = 5;
            this.edtPathArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathArquivo_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Lote";
            this.gridColumn1.FieldName = "LOTE_BALANCA";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 18;
            // 
            // FormRotExportarItensMgv6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlAcoes);
            this.Controls.Add(this.grpExportacao);
            this.Controls.Add(this.grpFiltro);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormRotExportarItensMgv6";
            this.Text = "Exportar Itens - MGV 6";
            this.Shown += new System.EventHandler(this.FormRotExportarItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpFiltro, 0);
            this.Controls.SetChildIndex(this.grpExportacao, 0);
            this.Controls.SetChildIndex(this.pnlAcoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcoes)).EndInit();
            this.pnlAcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrJuros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportacao)).EndInit();
            this.grpExportacao.ResumeLayout(false);
            this.grpExportacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbModeloArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathArquivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlAcoes;
        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        public DevExpress.XtraEditors.DateEdit edtDataIni;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblDataFim;
        private DevExpress.XtraEditors.LabelControl lblDataIni;
        public DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.SimpleButton btnCarregarDados;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos2;
        private DevExpress.XtraEditors.LabelControl lblGrupos2;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos1;
        private DevExpress.XtraEditors.LabelControl lblGrupos1;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBarra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComplemento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPreco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdEstoque;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrJuros;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemMulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrAcrescimo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemDesconto;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSaldo;
        private DevExpress.XtraEditors.GroupControl grpExportacao;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraEditors.ComboBoxEdit cbbLayout;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtPathArquivo;
        public System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensExportarPdf;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensExportarHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGr1Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGr1Nome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGr2Nome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUniSigla;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGr3Nome;
        private DevExpress.XtraEditors.ComboBoxEdit cbbModeloArquivo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaFoodsTipoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaFoodsCodDep;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaFoodsImpDtEmb;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaFoodsImpDtVal;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaFoodsDiasVal;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaCodInfoExtra;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaCodImagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridBalancaCodInfNutricional;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
