namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotGerarNotaEquipamentoServico
    {
        private DevExpress.XtraEditors.PanelControl pnlGrid;
        private DevExpress.XtraEditors.PanelControl pnlFaturamento;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        public DevExpress.XtraGrid.GridControl gridControlPesServEquip;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPesServEquip;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bsServEquip;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFaturar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpFaturamento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicao;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        protected DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        public System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrdServ;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mnirestaurarLayoutOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtData;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPesServEquip = new DevExpress.XtraGrid.GridControl();
            this.cmsSalvarLayoutGrdServ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnirestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.bsServEquip = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPesServEquip = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFaturamento = new DevExpress.XtraEditors.PanelControl();
            this.grpFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesServEquip)).BeginInit();
            this.cmsSalvarLayoutGrdServ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsServEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesServEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFaturamento)).BeginInit();
            this.pnlFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).BeginInit();
            this.grpFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grpRegistros);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(750, 339);
            this.pnlGrid.TabIndex = 0;
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gridControlPesServEquip);
            this.grpRegistros.Controls.Add(this.panelControl3);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRegistros.Location = new System.Drawing.Point(2, 2);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.ShowCaption = false;
            this.grpRegistros.Size = new System.Drawing.Size(746, 335);
            this.grpRegistros.TabIndex = 0;
            this.grpRegistros.Text = "Registros";
            // 
            // gridControlPesServEquip
            // 
            this.gridControlPesServEquip.ContextMenuStrip = this.cmsSalvarLayoutGrdServ;
            this.gridControlPesServEquip.DataSource = this.bsServEquip;
            this.gridControlPesServEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesServEquip.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesServEquip.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesServEquip.Location = new System.Drawing.Point(2, 2);
            this.gridControlPesServEquip.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesServEquip.MainView = this.gridViewPesServEquip;
            this.gridControlPesServEquip.Name = "gridControlPesServEquip";
            this.gridControlPesServEquip.Size = new System.Drawing.Size(742, 295);
            this.gridControlPesServEquip.TabIndex = 0;
            this.gridControlPesServEquip.UseEmbeddedNavigator = true;
            this.gridControlPesServEquip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPesServEquip,
            this.gridView1});
            // 
            // cmsSalvarLayoutGrdServ
            // 
            this.cmsSalvarLayoutGrdServ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mnirestaurarLayoutOriginal});
            this.cmsSalvarLayoutGrdServ.Name = "contextMenuStrip1";
            this.cmsSalvarLayoutGrdServ.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutGrid
            // 
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            // 
            // mnirestaurarLayoutOriginal
            // 
            this.mnirestaurarLayoutOriginal.Name = "mnirestaurarLayoutOriginal";
            this.mnirestaurarLayoutOriginal.Size = new System.Drawing.Size(205, 22);
            this.mnirestaurarLayoutOriginal.Text = "Restaurar Layout da Lista";
            this.mnirestaurarLayoutOriginal.Click += new System.EventHandler(this.mnirestaurarLayoutOriginal_Click);
            // 
            // gridViewPesServEquip
            // 
            this.gridViewPesServEquip.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPesServEquip.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPesServEquip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewPesServEquip.GridControl = this.gridControlPesServEquip;
            this.gridViewPesServEquip.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPesServEquip.Name = "gridViewPesServEquip";
            this.gridViewPesServEquip.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPesServEquip.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPesServEquip.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPesServEquip.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPesServEquip.OptionsView.ColumnAutoWidth = false;
            this.gridViewPesServEquip.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPesServEquip.OptionsView.ShowFooter = true;
            this.gridViewPesServEquip.OptionsView.ShowGroupedColumns = true;
            this.gridViewPesServEquip.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "AuxImp";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Controle";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "Data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cliente";
            this.gridColumn4.FieldName = "PesHandle.Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Equipamento";
            this.gridColumn5.FieldName = "EquipamentoHandle.Descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 200;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Tipo Serviço";
            this.gridColumn6.FieldName = "TipoServico";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Item";
            this.gridColumn7.FieldName = "IteHandle.Codigo_Descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Qtde";
            this.gridColumn8.FieldName = "Qtd";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Valor";
            this.gridColumn9.FieldName = "VlrUnit";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Total";
            this.gridColumn10.FieldName = "VlrTotal";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VlrTotal", "{0:n}")});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "Handle";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlPesServEquip;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.Options.UseForeColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnNenhum);
            this.panelControl3.Controls.Add(this.btnTodos);
            this.panelControl3.Controls.Add(this.btnFiltro);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 297);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl3.Size = new System.Drawing.Size(742, 36);
            this.panelControl3.TabIndex = 10001;
            this.panelControl3.TabStop = true;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(111, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 26);
            this.btnNenhum.TabIndex = 19;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 26);
            this.btnTodos.TabIndex = 18;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFiltro.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.Location = new System.Drawing.Point(659, 5);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(78, 26);
            this.btnFiltro.TabIndex = 16;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "Filt&ro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // pnlFaturamento
            // 
            this.pnlFaturamento.Controls.Add(this.grpFaturamento);
            this.pnlFaturamento.Controls.Add(this.panelControlBarra);
            this.pnlFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFaturamento.Location = new System.Drawing.Point(0, 339);
            this.pnlFaturamento.Name = "pnlFaturamento";
            this.pnlFaturamento.Size = new System.Drawing.Size(750, 129);
            this.pnlFaturamento.TabIndex = 1;
            // 
            // grpFaturamento
            // 
            this.grpFaturamento.Controls.Add(this.btnFaturar);
            this.grpFaturamento.Controls.Add(this.lblDataInicial);
            this.grpFaturamento.Controls.Add(this.edtData);
            this.grpFaturamento.Controls.Add(this.lkpCondicao);
            this.grpFaturamento.Controls.Add(this.lblCondicao);
            this.grpFaturamento.Controls.Add(this.lkpTipoNota);
            this.grpFaturamento.Controls.Add(this.lblTipoNota);
            this.grpFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFaturamento.Location = new System.Drawing.Point(2, 2);
            this.grpFaturamento.Name = "grpFaturamento";
            this.grpFaturamento.Size = new System.Drawing.Size(746, 89);
            this.grpFaturamento.TabIndex = 0;
            this.grpFaturamento.Text = "Faturamento";
            // 
            // btnFaturar
            // 
            this.btnFaturar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaturar.Appearance.Options.UseFont = true;
            this.btnFaturar.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturar.Location = new System.Drawing.Point(385, 53);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(78, 26);
            this.btnFaturar.TabIndex = 6;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTip = "Faturar";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFaturar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(242, 63);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(36, 13);
            this.lblDataInicial.TabIndex = 4;
            this.lblDataInicial.Text = "Data  : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(282, 59);
            this.edtData.Name = "edtData";
            this.edtData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(94, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ToolTip = "Data Inicial";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(69, 59);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(165, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 3;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(10, 63);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 2;
            this.lblCondicao.Text = "Condição :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(69, 33);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(307, 20);
            this.lkpTipoNota.TabIndex = 1;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(10, 37);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNota.TabIndex = 0;
            this.lblTipoNota.Text = "Tipo Nota :";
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
            this.panelControlBarra.Location = new System.Drawing.Point(2, 91);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(746, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(661, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotGerarNotaEquipamentoServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(750, 468);
            this.Controls.Add(this.pnlFaturamento);
            this.Controls.Add(this.pnlGrid);
            this.Name = "FormRotGerarNotaEquipamentoServico";
            this.Text = "Gerar Nota de Serviços do Equipamento";
            this.Shown += new System.EventHandler(this.FormRotGerarNotaEquipamentoServico_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesServEquip)).EndInit();
            this.cmsSalvarLayoutGrdServ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsServEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPesServEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFaturamento)).EndInit();
            this.pnlFaturamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFaturamento)).EndInit();
            this.grpFaturamento.ResumeLayout(false);
            this.grpFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
