namespace Zalneren.Bi.Dashboard
{
    partial class FormGridDreProcesso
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
            this.pcbDrePai = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblDrePai = new DevExpress.XtraEditors.LabelControl();
            this.pcbCentroCustos = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblCentroCustos = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.pcbGrupoGerencial = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.gridDREProcesso = new DevExpress.XtraGrid.GridControl();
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
            this.gridViewDREProcesso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Negrito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_BordaSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_BordaInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Fundo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbDrePai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCentroCustos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDREProcesso)).BeginInit();
            this.cms_GridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDREProcesso)).BeginInit();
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
            this.simpleButton1.Location = new System.Drawing.Point(946, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 62);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "Filtrar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControlTop
            // 
            this.panelControlTop.Controls.Add(this.pcbDrePai);
            this.panelControlTop.Controls.Add(this.lblDrePai);
            this.panelControlTop.Controls.Add(this.pcbCentroCustos);
            this.panelControlTop.Controls.Add(this.lblCentroCustos);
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
            // pcbDrePai
            // 
            this.pcbDrePai.Location = new System.Drawing.Point(136, 16);
            this.pcbDrePai.Name = "pcbDrePai";
            this.pcbDrePai.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbDrePai.Properties.Appearance.Options.UseFont = true;
            this.pcbDrePai.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbDrePai.Properties.AppearanceDisabled.Options.UseFont = true;
            this.pcbDrePai.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbDrePai.Properties.AppearanceDropDown.Options.UseFont = true;
            this.pcbDrePai.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbDrePai.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.pcbDrePai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbDrePai.Properties.DropDownRows = 5;
            this.pcbDrePai.Size = new System.Drawing.Size(308, 26);
            this.pcbDrePai.TabIndex = 1;
            this.pcbDrePai.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pcbDrePai_ButtonClick);
            this.pcbDrePai.Leave += new System.EventHandler(this.pcbDrePai_Leave);
            // 
            // lblDrePai
            // 
            this.lblDrePai.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrePai.Appearance.Options.UseFont = true;
            this.lblDrePai.Location = new System.Drawing.Point(73, 19);
            this.lblDrePai.Name = "lblDrePai";
            this.lblDrePai.Size = new System.Drawing.Size(56, 20);
            this.lblDrePai.TabIndex = 0;
            this.lblDrePai.Text = "Modelo:";
            // 
            // pcbCentroCustos
            // 
            this.pcbCentroCustos.Location = new System.Drawing.Point(642, 51);
            this.pcbCentroCustos.Name = "pcbCentroCustos";
            this.pcbCentroCustos.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbCentroCustos.Properties.Appearance.Options.UseFont = true;
            this.pcbCentroCustos.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbCentroCustos.Properties.AppearanceDisabled.Options.UseFont = true;
            this.pcbCentroCustos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbCentroCustos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.pcbCentroCustos.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcbCentroCustos.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.pcbCentroCustos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbCentroCustos.Properties.DropDownRows = 5;
            this.pcbCentroCustos.Size = new System.Drawing.Size(298, 26);
            this.pcbCentroCustos.TabIndex = 9;
            this.pcbCentroCustos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pcbCentroCustos_ButtonClick);
            this.pcbCentroCustos.Leave += new System.EventHandler(this.pcbCentroCustos_Leave);
            // 
            // lblCentroCustos
            // 
            this.lblCentroCustos.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCustos.Appearance.Options.UseFont = true;
            this.lblCentroCustos.Location = new System.Drawing.Point(508, 54);
            this.lblCentroCustos.Name = "lblCentroCustos";
            this.lblCentroCustos.Size = new System.Drawing.Size(128, 20);
            this.lblCentroCustos.TabIndex = 8;
            this.lblCentroCustos.Text = "Centro de Custos:";
            // 
            // lblPeriodoFinal
            // 
            this.lblPeriodoFinal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoFinal.Appearance.Options.UseFont = true;
            this.lblPeriodoFinal.Location = new System.Drawing.Point(279, 54);
            this.lblPeriodoFinal.Name = "lblPeriodoFinal";
            this.lblPeriodoFinal.Size = new System.Drawing.Size(23, 20);
            this.lblPeriodoFinal.TabIndex = 6;
            this.lblPeriodoFinal.Text = "até";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(330, 51);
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
            this.edtDataFinal.TabIndex = 7;
            // 
            // lblPeriodoInicial
            // 
            this.lblPeriodoInicial.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoInicial.Appearance.Options.UseFont = true;
            this.lblPeriodoInicial.Location = new System.Drawing.Point(72, 54);
            this.lblPeriodoInicial.Name = "lblPeriodoInicial";
            this.lblPeriodoInicial.Size = new System.Drawing.Size(58, 20);
            this.lblPeriodoInicial.TabIndex = 4;
            this.lblPeriodoInicial.Text = "Período:";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(136, 51);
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
            this.edtDataInicial.TabIndex = 5;
            // 
            // pcbGrupoGerencial
            // 
            this.pcbGrupoGerencial.Location = new System.Drawing.Point(642, 16);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbGrupoGerencial.Properties.DropDownRows = 5;
            this.pcbGrupoGerencial.Size = new System.Drawing.Size(298, 26);
            this.pcbGrupoGerencial.TabIndex = 3;
            this.pcbGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pcbGrupoGerencial_ButtonClick);
            this.pcbGrupoGerencial.Leave += new System.EventHandler(this.pcbGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupoGerencial.Appearance.Options.UseFont = true;
            this.lblGrupoGerencial.Location = new System.Drawing.Point(515, 19);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(121, 20);
            this.lblGrupoGerencial.TabIndex = 2;
            this.lblGrupoGerencial.Text = "Grupo Gerencial:";
            // 
            // gridDREProcesso
            // 
            this.gridDREProcesso.ContextMenuStrip = this.cms_GridView;
            this.gridDREProcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDREProcesso.Location = new System.Drawing.Point(0, 88);
            this.gridDREProcesso.MainView = this.gridViewDREProcesso;
            this.gridDREProcesso.Name = "gridDREProcesso";
            this.gridDREProcesso.Size = new System.Drawing.Size(1124, 520);
            this.gridDREProcesso.TabIndex = 1;
            this.gridDREProcesso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDREProcesso});
            // 
            // cms_GridView
            // 
            this.cms_GridView.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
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
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.salvarLayoutToolStripMenuItem.Text = "Salvar Layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar Layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            // 
            // gridViewDREProcesso
            // 
            this.gridViewDREProcesso.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDREProcesso.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDREProcesso.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gridViewDREProcesso.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDREProcesso.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.Row.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDREProcesso.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewDREProcesso.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gridViewDREProcesso.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDREProcesso.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_Descricao,
            this.gc_Valor1,
            this.gc_Valor2,
            this.gc_Valor3,
            this.gc_Valor4,
            this.gc_Valor5,
            this.gc_Valor6,
            this.gc_Valor,
            this.gc_Negrito,
            this.gc_BordaSuperior,
            this.gc_BordaInferior,
            this.gc_Fundo});
            this.gridViewDREProcesso.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewDREProcesso.GridControl = this.gridDREProcesso;
            this.gridViewDREProcesso.Name = "gridViewDREProcesso";
            this.gridViewDREProcesso.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewDREProcesso.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDREProcesso.OptionsBehavior.Editable = false;
            this.gridViewDREProcesso.OptionsPrint.ExpandAllDetails = true;
            this.gridViewDREProcesso.OptionsView.ColumnAutoWidth = false;
            this.gridViewDREProcesso.OptionsView.ShowGroupedColumns = true;
            this.gridViewDREProcesso.OptionsView.ShowGroupPanel = false;
            this.gridViewDREProcesso.OptionsView.ShowIndicator = false;
            this.gridViewDREProcesso.PaintStyleName = "UltraFlat";
            this.gridViewDREProcesso.RowSeparatorHeight = 3;
            this.gridViewDREProcesso.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDREProcesso_CustomDrawCell);
            this.gridViewDREProcesso.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewDREProcesso_RowStyle);
            // 
            // gc_Descricao
            // 
            this.gc_Descricao.Caption = "Descrição";
            this.gc_Descricao.FieldName = "Descricao";
            this.gc_Descricao.Name = "gc_Descricao";
            this.gc_Descricao.OptionsColumn.AllowEdit = false;
            this.gc_Descricao.Visible = true;
            this.gc_Descricao.VisibleIndex = 0;
            this.gc_Descricao.Width = 316;
            // 
            // gc_Valor1
            // 
            this.gc_Valor1.Caption = "Valor1";
            this.gc_Valor1.DisplayFormat.FormatString = "N2";
            this.gc_Valor1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor1.FieldName = "Valor1";
            this.gc_Valor1.Name = "gc_Valor1";
            this.gc_Valor1.OptionsColumn.AllowEdit = false;
            this.gc_Valor1.Visible = true;
            this.gc_Valor1.VisibleIndex = 1;
            // 
            // gc_Valor2
            // 
            this.gc_Valor2.Caption = "Valor2";
            this.gc_Valor2.DisplayFormat.FormatString = "N2";
            this.gc_Valor2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor2.FieldName = "Valor2";
            this.gc_Valor2.Name = "gc_Valor2";
            this.gc_Valor2.OptionsColumn.AllowEdit = false;
            this.gc_Valor2.Visible = true;
            this.gc_Valor2.VisibleIndex = 2;
            // 
            // gc_Valor3
            // 
            this.gc_Valor3.Caption = "Valor3";
            this.gc_Valor3.DisplayFormat.FormatString = "N2";
            this.gc_Valor3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor3.FieldName = "Valor3";
            this.gc_Valor3.Name = "gc_Valor3";
            this.gc_Valor3.OptionsColumn.AllowEdit = false;
            this.gc_Valor3.Visible = true;
            this.gc_Valor3.VisibleIndex = 3;
            // 
            // gc_Valor4
            // 
            this.gc_Valor4.Caption = "Valor4";
            this.gc_Valor4.DisplayFormat.FormatString = "N2";
            this.gc_Valor4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor4.FieldName = "Valor4";
            this.gc_Valor4.Name = "gc_Valor4";
            this.gc_Valor4.OptionsColumn.AllowEdit = false;
            this.gc_Valor4.Visible = true;
            this.gc_Valor4.VisibleIndex = 4;
            // 
            // gc_Valor5
            // 
            this.gc_Valor5.Caption = "Valor5";
            this.gc_Valor5.DisplayFormat.FormatString = "N2";
            this.gc_Valor5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor5.FieldName = "Valor5";
            this.gc_Valor5.Name = "gc_Valor5";
            this.gc_Valor5.OptionsColumn.AllowEdit = false;
            this.gc_Valor5.Visible = true;
            this.gc_Valor5.VisibleIndex = 5;
            // 
            // gc_Valor6
            // 
            this.gc_Valor6.Caption = "Valor6";
            this.gc_Valor6.DisplayFormat.FormatString = "N2";
            this.gc_Valor6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor6.FieldName = "Valor6";
            this.gc_Valor6.Name = "gc_Valor6";
            this.gc_Valor6.OptionsColumn.AllowEdit = false;
            this.gc_Valor6.Visible = true;
            this.gc_Valor6.VisibleIndex = 6;
            // 
            // gc_Valor
            // 
            this.gc_Valor.Caption = "Total";
            this.gc_Valor.DisplayFormat.FormatString = "N2";
            this.gc_Valor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_Valor.FieldName = "Valor";
            this.gc_Valor.Name = "gc_Valor";
            this.gc_Valor.OptionsColumn.AllowEdit = false;
            this.gc_Valor.Visible = true;
            this.gc_Valor.VisibleIndex = 7;
            // 
            // gc_Negrito
            // 
            this.gc_Negrito.Caption = "gridColumn1";
            this.gc_Negrito.FieldName = "Negrito";
            this.gc_Negrito.Name = "gc_Negrito";
            // 
            // gc_BordaSuperior
            // 
            this.gc_BordaSuperior.Caption = "gridColumn1";
            this.gc_BordaSuperior.FieldName = "BordaSuperior";
            this.gc_BordaSuperior.Name = "gc_BordaSuperior";
            // 
            // gc_BordaInferior
            // 
            this.gc_BordaInferior.Caption = "gridColumn1";
            this.gc_BordaInferior.FieldName = "BordaInferior";
            this.gc_BordaInferior.Name = "gc_BordaInferior";
            // 
            // gc_Fundo
            // 
            this.gc_Fundo.Caption = "gridColumn1";
            this.gc_Fundo.FieldName = "Fundo";
            this.gc_Fundo.Name = "gc_Fundo";
            // 
            // FormGridDreProcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 608);
            this.Controls.Add(this.gridDREProcesso);
            this.Controls.Add(this.panelControlTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormGridDreProcesso";
            this.Text = "DRE - Processo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTreeViewFluxo_FormClosing);
            this.Load += new System.EventHandler(this.FormTreeViewFluxo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbDrePai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCentroCustos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDREProcesso)).EndInit();
            this.cms_GridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDREProcesso)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private Zalneren.Bi.Infra.Componente.TeltevoComboBox pcbGrupoGerencial;
        private DevExpress.XtraGrid.GridControl gridDREProcesso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDREProcesso;
        private DevExpress.XtraEditors.LabelControl lblPeriodoFinal;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblPeriodoInicial;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private System.Windows.Forms.ContextMenuStrip cms_GridView;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor1;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor2;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor3;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor4;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor5;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor6;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Valor;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Negrito;
        private DevExpress.XtraGrid.Columns.GridColumn gc_BordaSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn gc_BordaInferior;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Fundo;
        private DevExpress.XtraEditors.LabelControl lblCentroCustos;
        private Zalneren.Bi.Infra.Componente.TeltevoComboBox pcbCentroCustos;
        private Zalneren.Bi.Infra.Componente.TeltevoComboBox pcbDrePai;
        private DevExpress.XtraEditors.LabelControl lblDrePai;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    }
}
