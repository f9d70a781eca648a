namespace Zalneren.Bi.Dashboard
{
    partial class FormTreeViewDre
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.PanelControl panelControlClient;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private Infra.Componente.TeltevoComboBox pcbGrupoGerencial;
        private DevExpress.XtraGrid.GridControl gridFluxoAnalitico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDreAnalitico;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Data;
        private DevExpress.XtraGrid.Columns.GridColumn gc_E_S;
        private DevExpress.XtraGrid.Columns.GridColumn gc_MovValor;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Favorecido;
        private DevExpress.XtraTreeList.TreeList treeListDre;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblClassificacao;
        private DevExpress.XtraEditors.LabelControl lblPeriodoFinal;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblPeriodoInicial;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ContextMenuStrip cms_GridView;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private Infra.Componente.TeltevoComboBox pcbCentroCustos;
        private DevExpress.XtraEditors.LabelControl lblCentroCustos;
        private DevExpress.XtraGrid.Columns.GridColumn gc_MbaHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_RpHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_NtaHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_PedHandle;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblCentroCustos = new DevExpress.XtraEditors.LabelControl();
            this.pcbCentroCustos = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblPeriodoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.pcbGrupoGerencial = new Zalneren.Bi.Infra.Componente.TeltevoComboBox();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.panelControlClient = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDre = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.gridViewDreAnalitico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_E_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_MovValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Favorecido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_MbaHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_RpHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_NtaHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_PedHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCentroCustos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).BeginInit();
            this.panelControlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFluxoAnalitico)).BeginInit();
            this.cms_GridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDreAnalitico)).BeginInit();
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
            this.simpleButton1.Location = new System.Drawing.Point(511, 17);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 87);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Filtrar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControlTop
            // 
            this.panelControlTop.Controls.Add(this.lblCentroCustos);
            this.panelControlTop.Controls.Add(this.pcbCentroCustos);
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
            this.panelControlTop.Size = new System.Drawing.Size(1124, 122);
            this.panelControlTop.TabIndex = 0;
            // 
            // lblCentroCustos
            // 
            this.lblCentroCustos.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroCustos.Appearance.Options.UseFont = true;
            this.lblCentroCustos.Location = new System.Drawing.Point(5, 83);
            this.lblCentroCustos.Name = "lblCentroCustos";
            this.lblCentroCustos.Size = new System.Drawing.Size(128, 20);
            this.lblCentroCustos.TabIndex = 6;
            this.lblCentroCustos.Text = "Centro de Custos:";
            // 
            // pcbCentroCustos
            // 
            this.pcbCentroCustos.Location = new System.Drawing.Point(140, 80);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbCentroCustos.Properties.DropDownRows = 5;
            this.pcbCentroCustos.Size = new System.Drawing.Size(366, 26);
            this.pcbCentroCustos.TabIndex = 7;
            this.pcbCentroCustos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pcbCentroCustos_ButtonClick);
            this.pcbCentroCustos.Leave += new System.EventHandler(this.pcbCentroCustos_Leave);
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
            this.panelControlClient.Location = new System.Drawing.Point(0, 122);
            this.panelControlClient.Name = "panelControlClient";
            this.panelControlClient.Size = new System.Drawing.Size(1124, 486);
            this.panelControlClient.TabIndex = 3;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListDre);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridFluxoAnalitico);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1120, 482);
            this.splitContainerControl1.SplitterPosition = 504;
            this.splitContainerControl1.TabIndex = 3;
            // 
            // treeListDre
            // 
            this.treeListDre.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.FilterPanel.Options.UseFont = true;
            this.treeListDre.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.FocusedRow.Options.UseFont = true;
            this.treeListDre.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.FooterPanel.Options.UseFont = true;
            this.treeListDre.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.GroupFooter.Options.UseFont = true;
            this.treeListDre.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeListDre.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeListDre.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.Row.Options.UseFont = true;
            this.treeListDre.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.treeListDre.Appearance.SelectedRow.Options.UseFont = true;
            this.treeListDre.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeListDre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDre.HierarchyFieldName = "Classificacao";
            this.treeListDre.KeyFieldName = "CtaClassificacao";
            this.treeListDre.Location = new System.Drawing.Point(0, 0);
            this.treeListDre.Name = "treeListDre";
            this.treeListDre.OptionsBehavior.Editable = false;
            this.treeListDre.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDre.OptionsView.AutoWidth = false;
            this.treeListDre.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListDre.OptionsView.ShowIndicator = false;
            this.treeListDre.ParentFieldName = "CtaClassificacaoAnterior";
            this.treeListDre.Size = new System.Drawing.Size(504, 482);
            this.treeListDre.TabIndex = 0;
            this.treeListDre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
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
            this.treeListColumn1.Caption = "Vlr. Entrada";
            this.treeListColumn1.FieldName = "ValorRateadoEntrada";
            this.treeListColumn1.Format.FormatString = "N2";
            this.treeListColumn1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Vlr. Saida";
            this.treeListColumn2.FieldName = "ValorRateadoSaida";
            this.treeListColumn2.Format.FormatString = "N2";
            this.treeListColumn2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 2;
            // 
            // gridFluxoAnalitico
            // 
            this.gridFluxoAnalitico.ContextMenuStrip = this.cms_GridView;
            this.gridFluxoAnalitico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFluxoAnalitico.Location = new System.Drawing.Point(0, 48);
            this.gridFluxoAnalitico.MainView = this.gridViewDreAnalitico;
            this.gridFluxoAnalitico.Name = "gridFluxoAnalitico";
            this.gridFluxoAnalitico.Size = new System.Drawing.Size(606, 434);
            this.gridFluxoAnalitico.TabIndex = 1;
            this.gridFluxoAnalitico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDreAnalitico});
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
            // gridViewDreAnalitico
            // 
            this.gridViewDreAnalitico.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewDreAnalitico.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewDreAnalitico.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewDreAnalitico.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDreAnalitico.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewDreAnalitico.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDreAnalitico.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDreAnalitico.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewDreAnalitico.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewDreAnalitico.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.Row.Options.UseFont = true;
            this.gridViewDreAnalitico.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewDreAnalitico.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.gridViewDreAnalitico.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDreAnalitico.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewDreAnalitico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_Data,
            this.gc_E_S,
            this.gc_MovValor,
            this.gridColumn1,
            this.gc_Favorecido,
            this.gc_MbaHandle,
            this.gc_RpHandle,
            this.gc_NtaHandle,
            this.gc_PedHandle});
            this.gridViewDreAnalitico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDreAnalitico.GridControl = this.gridFluxoAnalitico;
            this.gridViewDreAnalitico.Name = "gridViewDreAnalitico";
            this.gridViewDreAnalitico.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewDreAnalitico.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDreAnalitico.OptionsBehavior.Editable = false;
            this.gridViewDreAnalitico.OptionsPrint.ExpandAllDetails = true;
            this.gridViewDreAnalitico.OptionsView.ColumnAutoWidth = false;
            this.gridViewDreAnalitico.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDreAnalitico.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDreAnalitico.OptionsView.ShowGroupedColumns = true;
            this.gridViewDreAnalitico.OptionsView.ShowGroupPanel = false;
            this.gridViewDreAnalitico.OptionsView.ShowIndicator = false;
            this.gridViewDreAnalitico.PaintStyleName = "UltraFlat";
            // 
            // gc_Data
            // 
            this.gc_Data.Caption = "Data Mov";
            this.gc_Data.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gc_Data.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_Data.FieldName = "DataMovto";
            this.gc_Data.Name = "gc_Data";
            this.gc_Data.OptionsColumn.AllowEdit = false;
            this.gc_Data.Visible = true;
            this.gc_Data.VisibleIndex = 0;
            // 
            // gc_E_S
            // 
            this.gc_E_S.Caption = "Ent/Sai";
            this.gc_E_S.FieldName = "E_S";
            this.gc_E_S.Name = "gc_E_S";
            this.gc_E_S.OptionsColumn.AllowEdit = false;
            this.gc_E_S.Visible = true;
            this.gc_E_S.VisibleIndex = 1;
            // 
            // gc_MovValor
            // 
            this.gc_MovValor.Caption = "Valor";
            this.gc_MovValor.FieldName = "MovValor";
            this.gc_MovValor.Name = "gc_MovValor";
            this.gc_MovValor.OptionsColumn.AllowEdit = false;
            this.gc_MovValor.Visible = true;
            this.gc_MovValor.VisibleIndex = 2;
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
            // gc_MbaHandle
            // 
            this.gc_MbaHandle.Caption = "Tesouraria";
            this.gc_MbaHandle.FieldName = "MbaHandle";
            this.gc_MbaHandle.Name = "gc_MbaHandle";
            this.gc_MbaHandle.OptionsColumn.AllowEdit = false;
            this.gc_MbaHandle.Visible = true;
            this.gc_MbaHandle.VisibleIndex = 4;
            // 
            // gc_RpHandle
            // 
            this.gc_RpHandle.Caption = "Financeiro";
            this.gc_RpHandle.FieldName = "RpHandle";
            this.gc_RpHandle.Name = "gc_RpHandle";
            this.gc_RpHandle.OptionsColumn.AllowEdit = false;
            this.gc_RpHandle.Visible = true;
            this.gc_RpHandle.VisibleIndex = 5;
            // 
            // gc_NtaHandle
            // 
            this.gc_NtaHandle.Caption = "Nota";
            this.gc_NtaHandle.FieldName = "NtaHandle";
            this.gc_NtaHandle.Name = "gc_NtaHandle";
            this.gc_NtaHandle.OptionsColumn.AllowEdit = false;
            this.gc_NtaHandle.Visible = true;
            this.gc_NtaHandle.VisibleIndex = 6;
            // 
            // gc_PedHandle
            // 
            this.gc_PedHandle.Caption = "Pedido";
            this.gc_PedHandle.FieldName = "PedHandle";
            this.gc_PedHandle.Name = "gc_PedHandle";
            this.gc_PedHandle.OptionsColumn.AllowEdit = false;
            this.gc_PedHandle.Visible = true;
            this.gc_PedHandle.VisibleIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblClassificacao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(606, 48);
            this.panelControl1.TabIndex = 0;
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClassificacao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblClassificacao.Appearance.Options.UseFont = true;
            this.lblClassificacao.Appearance.Options.UseTextOptions = true;
            this.lblClassificacao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblClassificacao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClassificacao.Location = new System.Drawing.Point(1, 0);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(604, 45);
            this.lblClassificacao.TabIndex = 0;
            this.lblClassificacao.Text = "labelControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Valor Rateado";
            this.gridColumn1.FieldName = "ValorRateado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // FormTreeViewDre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 608);
            this.Controls.Add(this.panelControlClient);
            this.Controls.Add(this.panelControlTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormTreeViewDre";
            this.Text = "Dre - Grupo Gerencial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTreeViewDre_FormClosing);
            this.Load += new System.EventHandler(this.FormTreeViewDre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCentroCustos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlClient)).EndInit();
            this.panelControlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFluxoAnalitico)).EndInit();
            this.cms_GridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDreAnalitico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
