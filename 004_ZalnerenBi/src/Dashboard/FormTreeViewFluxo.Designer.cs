namespace Zalneren.Bi.Dashboard
{
    partial class FormTreeViewFluxo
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblPeriodoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.pcbGrupoGerencial = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.panelControlClient = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListFluxo = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridFluxoAnalitico = new DevExpress.XtraGrid.GridControl();
            this.cms_GridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewFluxoAnalitico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_VlrReceber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_VlrPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Favorecido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_DataVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Conta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Origem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_FinIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_FinIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedAData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_FinAData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedAUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_FinAUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_GgrReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_FinHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_NtaHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).BeginInit();
            this.panelControlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFluxo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFluxoAnalitico)).BeginInit();
            this.cms_GridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFluxoAnalitico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(511, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 62);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Filtrar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControlTop
            // 
            this.panelControlTop.Controls.Add(this.lblPeriodoFinal);
            this.panelControlTop.Controls.Add(this.edtDataFinal);
            this.panelControlTop.Controls.Add(this.lblPeriodoInicial);
            this.panelControlTop.Controls.Add(this.edtDataInicial);
            this.panelControlTop.Controls.Add(this.pcbGrupoGerencial);
            this.panelControlTop.Controls.Add(this.lblGrupoGerencial);
            this.panelControlTop.Controls.Add(this.simpleButton1);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(1124, 88);
            this.panelControlTop.TabIndex = 0;
            // 
            // lblPeriodoFinal
            // 
            this.lblPeriodoFinal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoFinal.Appearance.Options.UseFont = true;
            this.lblPeriodoFinal.Location = new System.Drawing.Point(317, 19);
            this.lblPeriodoFinal.Name = "lblPeriodoFinal";
            this.lblPeriodoFinal.Size = new System.Drawing.Size(23, 20);
            this.lblPeriodoFinal.TabIndex = 2;
            this.lblPeriodoFinal.Text = "até";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(391, 16);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDataFinal.Properties.Appearance.Options.UseFont = true;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.MaxValue = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.edtDataFinal.Size = new System.Drawing.Size(114, 26);
            this.edtDataFinal.TabIndex = 3;
            // 
            // lblPeriodoInicial
            // 
            this.lblPeriodoInicial.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoInicial.Appearance.Options.UseFont = true;
            this.lblPeriodoInicial.Location = new System.Drawing.Point(75, 19);
            this.lblPeriodoInicial.Name = "lblPeriodoInicial";
            this.lblPeriodoInicial.Size = new System.Drawing.Size(58, 20);
            this.lblPeriodoInicial.TabIndex = 0;
            this.lblPeriodoInicial.Text = "Período:";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(139, 16);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDataInicial.Properties.Appearance.Options.UseFont = true;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.MaxValue = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.edtDataInicial.Size = new System.Drawing.Size(114, 26);
            this.edtDataInicial.TabIndex = 1;
            // 
            // pcbGrupoGerencial
            // 
            this.pcbGrupoGerencial.Location = new System.Drawing.Point(139, 48);
            this.pcbGrupoGerencial.Name = "pcbGrupoGerencial";
            this.pcbGrupoGerencial.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbGrupoGerencial.Properties.Appearance.Options.UseFont = true;
            this.pcbGrupoGerencial.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbGrupoGerencial.Properties.AppearanceDisabled.Options.UseFont = true;
            this.pcbGrupoGerencial.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbGrupoGerencial.Properties.AppearanceDropDown.Options.UseFont = true;
            this.pcbGrupoGerencial.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbGrupoGerencial.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.pcbGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbGrupoGerencial.Properties.DropDownRows = 5;
            this.pcbGrupoGerencial.Size = new System.Drawing.Size(366, 26);
            this.pcbGrupoGerencial.TabIndex = 5;
            this.pcbGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pcbGrupoGerencial_ButtonClick);
            this.pcbGrupoGerencial.Leave += new System.EventHandler(this.pcbGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupoGerencial.Appearance.Options.UseFont = true;
            this.lblGrupoGerencial.Location = new System.Drawing.Point(12, 50);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(121, 20);
            this.lblGrupoGerencial.TabIndex = 4;
            this.lblGrupoGerencial.Text = "Grupo Gerencial:";
            // 
            // panelControlClient
            // 
            this.panelControlClient.Controls.Add(this.splitContainerControl1);
            this.panelControlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlClient.Location = new System.Drawing.Point(0, 88);
            this.panelControlClient.Name = "panelControlClient";
            this.panelControlClient.Size = new System.Drawing.Size(1124, 520);
            this.panelControlClient.TabIndex = 3;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListFluxo);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridFluxoAnalitico);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1120, 516);
            this.splitContainerControl1.SplitterPosition = 504;
            this.splitContainerControl1.TabIndex = 3;
            // 
            // treeListFluxo
            // 
            this.treeListFluxo.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.FilterPanel.Options.UseFont = true;
            this.treeListFluxo.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.FocusedRow.Options.UseFont = true;
            this.treeListFluxo.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.FooterPanel.Options.UseFont = true;
            this.treeListFluxo.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.GroupFooter.Options.UseFont = true;
            this.treeListFluxo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeListFluxo.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeListFluxo.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.Row.Options.UseFont = true;
            this.treeListFluxo.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListFluxo.Appearance.SelectedRow.Options.UseFont = true;
            this.treeListFluxo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.treeListFluxo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListFluxo.HierarchyFieldName = "Classificacao";
            this.treeListFluxo.KeyFieldName = "CtaClassificacao";
            this.treeListFluxo.Location = new System.Drawing.Point(0, 0);
            this.treeListFluxo.Name = "treeListFluxo";
            this.treeListFluxo.OptionsBehavior.Editable = false;
            this.treeListFluxo.OptionsView.AutoWidth = false;
            this.treeListFluxo.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListFluxo.OptionsView.ShowIndicator = false;
            this.treeListFluxo.ParentFieldName = "CtaClassificacaoAnterior";
            this.treeListFluxo.Size = new System.Drawing.Size(504, 516);
            this.treeListFluxo.TabIndex = 0;
            this.treeListFluxo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Classificação";
            this.treeListColumn4.FieldName = "Classificacao";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Vlr. Receber";
            this.treeListColumn1.FieldName = "VlrReceber";
            this.treeListColumn1.Format.FormatString = "N2";
            this.treeListColumn1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Vlr. Pagar";
            this.treeListColumn2.FieldName = "VlrPagar";
            this.treeListColumn2.Format.FormatString = "N2";
            this.treeListColumn2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 2;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Saldo";
            this.treeListColumn3.FieldName = "Saldo";
            this.treeListColumn3.Format.FormatString = "N2";
            this.treeListColumn3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 3;
            // 
            // gridFluxoAnalitico
            // 
            this.gridFluxoAnalitico.ContextMenuStrip = this.cms_GridView;
            this.gridFluxoAnalitico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFluxoAnalitico.Location = new System.Drawing.Point(0, 60);
            this.gridFluxoAnalitico.MainView = this.gridViewFluxoAnalitico;
            this.gridFluxoAnalitico.Name = "gridFluxoAnalitico";
            this.gridFluxoAnalitico.Size = new System.Drawing.Size(611, 456);
            this.gridFluxoAnalitico.TabIndex = 1;
            this.gridFluxoAnalitico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFluxoAnalitico});
            // 
            // cms_GridView
            // 
            this.cms_GridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridPesExcel,
            this.mniExpGridPesTXT,
            this.mniExpGridPesPDF,
            this.mniExpGridPesHTML,
            this.toolStripMenuItem1,
            this.mniImprimirGrid,
            this.toolStripMenuItem2,
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem});
            this.cms_GridView.Name = "cms_TreeView";
            this.cms_GridView.Size = new System.Drawing.Size(180, 170);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(176, 6);
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            this.mniImprimirGrid.Size = new System.Drawing.Size(179, 22);
            this.mniImprimirGrid.Text = "Imprimir";
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 6);
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.salvarLayoutToolStripMenuItem.Text = "Salvar Layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar Layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            // 
            // gridViewFluxoAnalitico
            // 
            this.gridViewFluxoAnalitico.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewFluxoAnalitico.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewFluxoAnalitico.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewFluxoAnalitico.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewFluxoAnalitico.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewFluxoAnalitico.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewFluxoAnalitico.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewFluxoAnalitico.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.Row.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.Row.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewFluxoAnalitico.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewFluxoAnalitico.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewFluxoAnalitico.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewFluxoAnalitico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_Data,
            this.gc_VlrReceber,
            this.gc_VlrPagar,
            this.gc_Favorecido,
            this.gc_DataVencimento,
            this.gc_Conta,
            this.gc_Origem,
            this.gc_PedIData,
            this.gc_FinIData,
            this.gc_PedIUsu,
            this.gc_FinIUsu,
            this.gc_PedAData,
            this.gc_FinAData,
            this.gc_PedAUsu,
            this.gc_FinAUsu,
            this.gc_GgrReduzido,
            this.gc_PedHandle,
            this.gc_FinHandle,
            this.gc_NtaHandle});
            this.gridViewFluxoAnalitico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFluxoAnalitico.GridControl = this.gridFluxoAnalitico;
            this.gridViewFluxoAnalitico.Name = "gridViewFluxoAnalitico";
            this.gridViewFluxoAnalitico.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewFluxoAnalitico.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewFluxoAnalitico.OptionsBehavior.Editable = false;
            this.gridViewFluxoAnalitico.OptionsPrint.ExpandAllDetails = true;
            this.gridViewFluxoAnalitico.OptionsView.ColumnAutoWidth = false;
            this.gridViewFluxoAnalitico.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFluxoAnalitico.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewFluxoAnalitico.OptionsView.ShowGroupedColumns = true;
            this.gridViewFluxoAnalitico.OptionsView.ShowGroupPanel = false;
            this.gridViewFluxoAnalitico.OptionsView.ShowIndicator = false;
            this.gridViewFluxoAnalitico.PaintStyleName = "UltraFlat";
            // 
            // gc_Data
            // 
            this.gc_Data.Caption = "Data";
            this.gc_Data.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gc_Data.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_Data.FieldName = "Data";
            this.gc_Data.Name = "gc_Data";
            this.gc_Data.OptionsColumn.AllowEdit = false;
            this.gc_Data.Visible = true;
            this.gc_Data.VisibleIndex = 0;
            // 
            // gc_VlrReceber
            // 
            this.gc_VlrReceber.Caption = "Vlr. Receber";
            this.gc_VlrReceber.FieldName = "VlrReceber";
            this.gc_VlrReceber.Name = "gc_VlrReceber";
            this.gc_VlrReceber.OptionsColumn.AllowEdit = false;
            this.gc_VlrReceber.Visible = true;
            this.gc_VlrReceber.VisibleIndex = 1;
            // 
            // gc_VlrPagar
            // 
            this.gc_VlrPagar.Caption = "Vlr. Pagar";
            this.gc_VlrPagar.FieldName = "VlrPagar";
            this.gc_VlrPagar.Name = "gc_VlrPagar";
            this.gc_VlrPagar.OptionsColumn.AllowEdit = false;
            this.gc_VlrPagar.Visible = true;
            this.gc_VlrPagar.VisibleIndex = 2;
            // 
            // gc_Favorecido
            // 
            this.gc_Favorecido.Caption = "Favorecido";
            this.gc_Favorecido.FieldName = "Favorecido";
            this.gc_Favorecido.Name = "gc_Favorecido";
            this.gc_Favorecido.OptionsColumn.AllowEdit = false;
            this.gc_Favorecido.Visible = true;
            this.gc_Favorecido.VisibleIndex = 3;
            // 
            // gc_DataVencimento
            // 
            this.gc_DataVencimento.Caption = "Vencimento";
            this.gc_DataVencimento.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gc_DataVencimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_DataVencimento.FieldName = "DataVencimento";
            this.gc_DataVencimento.Name = "gc_DataVencimento";
            this.gc_DataVencimento.OptionsColumn.AllowEdit = false;
            this.gc_DataVencimento.Visible = true;
            this.gc_DataVencimento.VisibleIndex = 4;
            // 
            // gc_Conta
            // 
            this.gc_Conta.Caption = "Conta";
            this.gc_Conta.FieldName = "Conta";
            this.gc_Conta.Name = "gc_Conta";
            this.gc_Conta.OptionsColumn.AllowEdit = false;
            this.gc_Conta.Visible = true;
            this.gc_Conta.VisibleIndex = 5;
            // 
            // gc_Origem
            // 
            this.gc_Origem.Caption = "Origem";
            this.gc_Origem.FieldName = "Origem";
            this.gc_Origem.Name = "gc_Origem";
            this.gc_Origem.OptionsColumn.AllowEdit = false;
            this.gc_Origem.Visible = true;
            this.gc_Origem.VisibleIndex = 6;
            // 
            // gc_PedIData
            // 
            this.gc_PedIData.Caption = "Data Pedido";
            this.gc_PedIData.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gc_PedIData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_PedIData.FieldName = "PedIData";
            this.gc_PedIData.Name = "gc_PedIData";
            this.gc_PedIData.OptionsColumn.AllowEdit = false;
            this.gc_PedIData.Visible = true;
            this.gc_PedIData.VisibleIndex = 7;
            // 
            // gc_FinIData
            // 
            this.gc_FinIData.Caption = "Data Fin.";
            this.gc_FinIData.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gc_FinIData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_FinIData.FieldName = "FinIData";
            this.gc_FinIData.Name = "gc_FinIData";
            this.gc_FinIData.OptionsColumn.AllowEdit = false;
            this.gc_FinIData.Visible = true;
            this.gc_FinIData.VisibleIndex = 8;
            // 
            // gc_PedIUsu
            // 
            this.gc_PedIUsu.Caption = "Usuário Ped.";
            this.gc_PedIUsu.FieldName = "PedIUsu";
            this.gc_PedIUsu.Name = "gc_PedIUsu";
            this.gc_PedIUsu.OptionsColumn.AllowEdit = false;
            this.gc_PedIUsu.Visible = true;
            this.gc_PedIUsu.VisibleIndex = 9;
            // 
            // gc_FinIUsu
            // 
            this.gc_FinIUsu.Caption = "Usuário Fin.";
            this.gc_FinIUsu.FieldName = "FinIUsu";
            this.gc_FinIUsu.Name = "gc_FinIUsu";
            this.gc_FinIUsu.OptionsColumn.AllowEdit = false;
            this.gc_FinIUsu.Visible = true;
            this.gc_FinIUsu.VisibleIndex = 10;
            // 
            // gc_PedAData
            // 
            this.gc_PedAData.Caption = "Data Alt. Ped.";
            this.gc_PedAData.FieldName = "PedAData";
            this.gc_PedAData.Name = "gc_PedAData";
            this.gc_PedAData.OptionsColumn.AllowEdit = false;
            this.gc_PedAData.Visible = true;
            this.gc_PedAData.VisibleIndex = 11;
            // 
            // gc_FinAData
            // 
            this.gc_FinAData.Caption = "Data Alt. Fin.";
            this.gc_FinAData.FieldName = "FinAData";
            this.gc_FinAData.Name = "gc_FinAData";
            this.gc_FinAData.OptionsColumn.AllowEdit = false;
            this.gc_FinAData.Visible = true;
            this.gc_FinAData.VisibleIndex = 12;
            // 
            // gc_PedAUsu
            // 
            this.gc_PedAUsu.Caption = "Usuário Alt. Pedido";
            this.gc_PedAUsu.FieldName = "PedAUsu";
            this.gc_PedAUsu.Name = "gc_PedAUsu";
            this.gc_PedAUsu.OptionsColumn.AllowEdit = false;
            this.gc_PedAUsu.Visible = true;
            this.gc_PedAUsu.VisibleIndex = 13;
            // 
            // gc_FinAUsu
            // 
            this.gc_FinAUsu.Caption = "Usuário Alt. Fin";
            this.gc_FinAUsu.FieldName = "FinAUsu";
            this.gc_FinAUsu.Name = "gc_FinAUsu";
            this.gc_FinAUsu.OptionsColumn.AllowEdit = false;
            this.gc_FinAUsu.Visible = true;
            this.gc_FinAUsu.VisibleIndex = 14;
            // 
            // gc_GgrReduzido
            // 
            this.gc_GgrReduzido.Caption = "Grupo Gerencial";
            this.gc_GgrReduzido.FieldName = "GgrReduzido";
            this.gc_GgrReduzido.Name = "gc_GgrReduzido";
            this.gc_GgrReduzido.OptionsColumn.AllowEdit = false;
            this.gc_GgrReduzido.Visible = true;
            this.gc_GgrReduzido.VisibleIndex = 15;
            // 
            // gc_PedHandle
            // 
            this.gc_PedHandle.Caption = "Pedido";
            this.gc_PedHandle.FieldName = "PedHandle";
            this.gc_PedHandle.Name = "gc_PedHandle";
            this.gc_PedHandle.OptionsColumn.AllowEdit = false;
            this.gc_PedHandle.Visible = true;
            this.gc_PedHandle.VisibleIndex = 16;
            // 
            // gc_FinHandle
            // 
            this.gc_FinHandle.Caption = "Financeiro";
            this.gc_FinHandle.FieldName = "FinHandle";
            this.gc_FinHandle.Name = "gc_FinHandle";
            this.gc_FinHandle.OptionsColumn.AllowEdit = false;
            this.gc_FinHandle.Visible = true;
            this.gc_FinHandle.VisibleIndex = 17;
            // 
            // gc_NtaHandle
            // 
            this.gc_NtaHandle.Caption = "Nota";
            this.gc_NtaHandle.FieldName = "NtaHandle";
            this.gc_NtaHandle.Name = "gc_NtaHandle";
            this.gc_NtaHandle.OptionsColumn.AllowEdit = false;
            this.gc_NtaHandle.Visible = true;
            this.gc_NtaHandle.VisibleIndex = 18;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblClassificacao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(611, 60);
            this.panelControl1.TabIndex = 0;
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClassificacao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblClassificacao.Appearance.Options.UseFont = true;
            this.lblClassificacao.Appearance.Options.UseTextOptions = true;
            this.lblClassificacao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblClassificacao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClassificacao.Location = new System.Drawing.Point(5, 5);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(604, 49);
            this.lblClassificacao.TabIndex = 0;
            this.lblClassificacao.Text = "labelControl1";
            // 
            // FormTreeViewFluxo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 608);
            this.Controls.Add(this.panelControlClient);
            this.Controls.Add(this.panelControlTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormTreeViewFluxo";
            this.Text = "Fluxo - Grupo Gerencial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTreeViewFluxo_FormClosing);
            this.Load += new System.EventHandler(this.FormTreeViewFluxo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).EndInit();
            this.panelControlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFluxo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFluxoAnalitico)).EndInit();
            this.cms_GridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFluxoAnalitico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.PanelControl panelControlClient;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private Zalneren.Bi.Infra.Componente.TeltevoComboBox pcbGrupoGerencial;
        private DevExpress.XtraGrid.GridControl gridFluxoAnalitico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFluxoAnalitico;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Data;
        private DevExpress.XtraGrid.Columns.GridColumn gc_VlrReceber;
        private DevExpress.XtraGrid.Columns.GridColumn gc_VlrPagar;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Favorecido;
        private DevExpress.XtraTreeList.TreeList treeListFluxo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblClassificacao;
        private DevExpress.XtraGrid.Columns.GridColumn gc_DataVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Conta;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Origem;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedIData;
        private DevExpress.XtraGrid.Columns.GridColumn gc_FinIData;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gc_FinIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedAData;
        private DevExpress.XtraGrid.Columns.GridColumn gc_FinAData;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedAUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gc_FinAUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gc_GgrReduzido;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_FinHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_NtaHandle;
        private DevExpress.XtraEditors.LabelControl lblPeriodoFinal;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblPeriodoInicial;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ContextMenuStrip cms_GridView;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    }
}
