namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesFinDoctoPrepBaixa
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpBaixas = new DevExpress.XtraEditors.GroupControl();
            this.grdBaixas = new DevExpress.XtraGrid.GridControl();
            this.bsBaixas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwBaixas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotoesBaixas = new DevExpress.XtraEditors.PanelControl();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblTotReceber = new DevExpress.XtraEditors.LabelControl();
            this.edtTotReceber = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotPagar = new DevExpress.XtraEditors.LabelControl();
            this.edtTotPagar = new DevExpress.XtraEditors.SpinEdit();
            this.btnExcluirBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheque = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBaixas = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlQuantidades = new DevExpress.XtraEditors.PanelControl();
            this.lblSelecReceber = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecReceber = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecPagar = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecPagar = new DevExpress.XtraEditors.SpinEdit();
            this.cmsBaixas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixas)).BeginInit();
            this.grpBaixas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesBaixas)).BeginInit();
            this.pnlBotoesBaixas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaixas)).BeginInit();
            this.pnlBaixas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuantidades)).BeginInit();
            this.pnlQuantidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecPagar.Properties)).BeginInit();
            this.cmsBaixas.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.pnlQuantidades);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 311);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.pnlQuantidades, 0);
            // 
            // btnInsert
            // 
            this.btnInsert.Visible = false;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumnData,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPes_FocusedRowChanged);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(784, 57);
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.EditValue = true;
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            // 
            // gridControlPes
            // 
            this.gridControlPes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(784, 254);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            this.btnClose.Visible = false;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // grpBaixas
            // 
            this.grpBaixas.Controls.Add(this.grdBaixas);
            this.grpBaixas.Controls.Add(this.pnlBotoesBaixas);
            this.grpBaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBaixas.Location = new System.Drawing.Point(2, 7);
            this.grpBaixas.Name = "grpBaixas";
            this.grpBaixas.ShowCaption = false;
            this.grpBaixas.Size = new System.Drawing.Size(780, 201);
            this.grpBaixas.TabIndex = 4;
            this.grpBaixas.Text = "Registros";
            // 
            // grdBaixas
            // 
            this.grdBaixas.ContextMenuStrip = this.cmsBaixas;
            this.grdBaixas.DataSource = this.bsBaixas;
            this.grdBaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBaixas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdBaixas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdBaixas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdBaixas.Location = new System.Drawing.Point(2, 2);
            this.grdBaixas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdBaixas.MainView = this.grdvwBaixas;
            this.grdBaixas.Name = "grdBaixas";
            this.grdBaixas.Size = new System.Drawing.Size(776, 161);
            this.grdBaixas.TabIndex = 13;
            this.grdBaixas.UseEmbeddedNavigator = true;
            this.grdBaixas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBaixas,
            this.gridView1});
            this.grdBaixas.DoubleClick += new System.EventHandler(this.grdBaixas_DoubleClick);
            // 
            // grdvwBaixas
            // 
            this.grdvwBaixas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwBaixas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwBaixas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwBaixas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwBaixas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwBaixas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwBaixas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwBaixas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn9,
            this.gridColumn13});
            this.grdvwBaixas.GridControl = this.grdBaixas;
            this.grdvwBaixas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwBaixas.Name = "grdvwBaixas";
            this.grdvwBaixas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwBaixas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwBaixas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwBaixas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwBaixas.OptionsView.ColumnAutoWidth = false;
            this.grdvwBaixas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwBaixas.OptionsView.ShowFooter = true;
            this.grdvwBaixas.OptionsView.ShowGroupedColumns = true;
            this.grdvwBaixas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tipo";
            this.gridColumn3.FieldName = "ChRec";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Financeiro";
            this.gridColumn4.FieldName = "RPHandle.Handle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Banco";
            this.gridColumn5.FieldName = "Banco";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Portador";
            this.gridColumn6.FieldName = "Portador";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Pessoa";
            this.gridColumn7.FieldName = "RPHandle.PesHandle.Nome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 292;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Total";
            this.gridColumn8.FieldName = "Total";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Valor";
            this.gridColumn10.FieldName = "Valor";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Correção";
            this.gridColumn19.FieldName = "VlrCorrecao";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Juros";
            this.gridColumn20.FieldName = "VlrJuro";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Multa";
            this.gridColumn21.FieldName = "VlrMulta";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 9;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Desconto";
            this.gridColumn22.FieldName = "VlrDesc";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Desp. Cobrança";
            this.gridColumn23.FieldName = "ValorDespCobranca";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Juros Propor.";
            this.gridColumn24.FieldName = "JuroPropor";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 12;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Desc. Propor.";
            this.gridColumn25.FieldName = "DescPropor";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 13;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Multa Propor.";
            this.gridColumn26.FieldName = "MultaPropor";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 14;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "Handle";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Nota Nº";
            this.gridColumn13.FieldName = "RPHandle.NotaNumero";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 15;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdBaixas;
            this.gridView1.Name = "gridView1";
            // 
            // pnlBotoesBaixas
            // 
            this.pnlBotoesBaixas.Controls.Add(this.pnlTotais);
            this.pnlBotoesBaixas.Controls.Add(this.btnExcluirBaixa);
            this.pnlBotoesBaixas.Controls.Add(this.btnAlterarBaixa);
            this.pnlBotoesBaixas.Controls.Add(this.btnRecibo);
            this.pnlBotoesBaixas.Controls.Add(this.btnImprimir);
            this.pnlBotoesBaixas.Controls.Add(this.btnBaixarLote);
            this.pnlBotoesBaixas.Controls.Add(this.btnCheque);
            this.pnlBotoesBaixas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesBaixas.Location = new System.Drawing.Point(2, 163);
            this.pnlBotoesBaixas.Name = "pnlBotoesBaixas";
            this.pnlBotoesBaixas.Size = new System.Drawing.Size(776, 36);
            this.pnlBotoesBaixas.TabIndex = 10038;
            // 
            // pnlTotais
            // 
            this.pnlTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotais.Controls.Add(this.lblTotReceber);
            this.pnlTotais.Controls.Add(this.edtTotReceber);
            this.pnlTotais.Controls.Add(this.lblTotPagar);
            this.pnlTotais.Controls.Add(this.edtTotPagar);
            this.pnlTotais.Location = new System.Drawing.Point(165, 5);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(320, 30);
            this.pnlTotais.TabIndex = 59;
            // 
            // lblTotReceber
            // 
            this.lblTotReceber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotReceber.Location = new System.Drawing.Point(7, 9);
            this.lblTotReceber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotReceber.Name = "lblTotReceber";
            this.lblTotReceber.Size = new System.Drawing.Size(74, 13);
            this.lblTotReceber.TabIndex = 59;
            this.lblTotReceber.Text = "Total Receber :";
            // 
            // edtTotReceber
            // 
            this.edtTotReceber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotReceber.Location = new System.Drawing.Point(90, 5);
            this.edtTotReceber.Name = "edtTotReceber";
            this.edtTotReceber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtTotReceber.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotReceber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotReceber.Properties.EditFormat.FormatString = "N02";
            this.edtTotReceber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotReceber.Properties.Mask.EditMask = "N02";
            this.edtTotReceber.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotReceber.Properties.ReadOnly = true;
            this.edtTotReceber.Size = new System.Drawing.Size(70, 20);
            this.edtTotReceber.StyleController = this.styleController;
            this.edtTotReceber.TabIndex = 60;
            this.edtTotReceber.TabStop = false;
            this.edtTotReceber.ToolTip = "Total da Substituição";
            this.edtTotReceber.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotPagar
            // 
            this.lblTotPagar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotPagar.Location = new System.Drawing.Point(166, 9);
            this.lblTotPagar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotPagar.Name = "lblTotPagar";
            this.lblTotPagar.Size = new System.Drawing.Size(65, 13);
            this.lblTotPagar.TabIndex = 55;
            this.lblTotPagar.Text = "Total Pagar : ";
            // 
            // edtTotPagar
            // 
            this.edtTotPagar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotPagar.Location = new System.Drawing.Point(237, 5);
            this.edtTotPagar.Name = "edtTotPagar";
            this.edtTotPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtTotPagar.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPagar.Properties.EditFormat.FormatString = "N02";
            this.edtTotPagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPagar.Properties.Mask.EditMask = "N02";
            this.edtTotPagar.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotPagar.Properties.ReadOnly = true;
            this.edtTotPagar.Size = new System.Drawing.Size(70, 20);
            this.edtTotPagar.StyleController = this.styleController;
            this.edtTotPagar.TabIndex = 56;
            this.edtTotPagar.TabStop = false;
            this.edtTotPagar.ToolTip = "Total selecionado";
            this.edtTotPagar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnExcluirBaixa
            // 
            this.btnExcluirBaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirBaixa.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirBaixa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirBaixa.Location = new System.Drawing.Point(32, 2);
            this.btnExcluirBaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirBaixa.Name = "btnExcluirBaixa";
            this.btnExcluirBaixa.Size = new System.Drawing.Size(30, 32);
            this.btnExcluirBaixa.TabIndex = 5;
            this.btnExcluirBaixa.Tag = "-1";
            this.btnExcluirBaixa.ToolTip = "Excluir baixa";
            this.btnExcluirBaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirBaixa.Click += new System.EventHandler(this.btnExcluirBaixa_Click);
            // 
            // btnAlterarBaixa
            // 
            this.btnAlterarBaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarBaixa.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarBaixa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarBaixa.Location = new System.Drawing.Point(2, 2);
            this.btnAlterarBaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarBaixa.Name = "btnAlterarBaixa";
            this.btnAlterarBaixa.Size = new System.Drawing.Size(30, 32);
            this.btnAlterarBaixa.TabIndex = 4;
            this.btnAlterarBaixa.Tag = "-1";
            this.btnAlterarBaixa.ToolTip = "Alterar baixa";
            this.btnAlterarBaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarBaixa.Click += new System.EventHandler(this.btnAlterarBaixa_Click);
            // 
            // btnRecibo
            // 
            this.btnRecibo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRecibo.Location = new System.Drawing.Point(527, 2);
            this.btnRecibo.Name = "btnRecibo";
            this.btnRecibo.Size = new System.Drawing.Size(58, 32);
            this.btnRecibo.TabIndex = 54;
            this.btnRecibo.Text = "&Recibo";
            this.btnRecibo.Click += new System.EventHandler(this.btnRecibo_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(585, 2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(58, 32);
            this.btnImprimir.TabIndex = 53;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnBaixarLote
            // 
            this.btnBaixarLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBaixarLote.Location = new System.Drawing.Point(643, 2);
            this.btnBaixarLote.Name = "btnBaixarLote";
            this.btnBaixarLote.Size = new System.Drawing.Size(73, 32);
            this.btnBaixarLote.TabIndex = 52;
            this.btnBaixarLote.Text = "&Baixar Lote";
            this.btnBaixarLote.Click += new System.EventHandler(this.btnBaixarLote_Click);
            // 
            // btnCheque
            // 
            this.btnCheque.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCheque.Location = new System.Drawing.Point(716, 2);
            this.btnCheque.Name = "btnCheque";
            this.btnCheque.Size = new System.Drawing.Size(58, 32);
            this.btnCheque.TabIndex = 51;
            this.btnCheque.Text = "&Cheques";
            this.btnCheque.Click += new System.EventHandler(this.btnCheque_Click);
            // 
            // pnlBaixas
            // 
            this.pnlBaixas.Controls.Add(this.grpBaixas);
            this.pnlBaixas.Controls.Add(this.splitterControl1);
            this.pnlBaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaixas.Location = new System.Drawing.Point(0, 351);
            this.pnlBaixas.Name = "pnlBaixas";
            this.pnlBaixas.Size = new System.Drawing.Size(784, 210);
            this.pnlBaixas.TabIndex = 5;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(2, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(780, 5);
            this.splitterControl1.TabIndex = 7;
            this.splitterControl1.TabStop = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Seq";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Documento";
            this.gridColumn2.FieldName = "tipo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Cliente";
            this.gridColumn11.FieldName = "nome";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Situação";
            this.gridColumn12.FieldName = "situacao";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Valor";
            this.gridColumn14.FieldName = "valor";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Cheque";
            this.gridColumn15.FieldName = "numero";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Banco";
            this.gridColumn16.FieldName = "ban_handle";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Usuário";
            this.gridColumn17.FieldName = "i_usu";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Data Inclusão";
            this.gridColumn18.FieldName = "i_data";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 9;
            // 
            // pnlQuantidades
            // 
            this.pnlQuantidades.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQuantidades.Controls.Add(this.lblSelecReceber);
            this.pnlQuantidades.Controls.Add(this.edtSelecReceber);
            this.pnlQuantidades.Controls.Add(this.lblSelecPagar);
            this.pnlQuantidades.Controls.Add(this.edtSelecPagar);
            this.pnlQuantidades.Location = new System.Drawing.Point(165, 5);
            this.pnlQuantidades.Name = "pnlQuantidades";
            this.pnlQuantidades.Size = new System.Drawing.Size(320, 30);
            this.pnlQuantidades.TabIndex = 58;
            // 
            // lblSelecReceber
            // 
            this.lblSelecReceber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecReceber.Location = new System.Drawing.Point(7, 9);
            this.lblSelecReceber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecReceber.Name = "lblSelecReceber";
            this.lblSelecReceber.Size = new System.Drawing.Size(74, 13);
            this.lblSelecReceber.TabIndex = 59;
            this.lblSelecReceber.Text = "Qtde Receber :";
            // 
            // edtSelecReceber
            // 
            this.edtSelecReceber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecReceber.Location = new System.Drawing.Point(90, 5);
            this.edtSelecReceber.Name = "edtSelecReceber";
            this.edtSelecReceber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtSelecReceber.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecReceber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecReceber.Properties.EditFormat.FormatString = "N00";
            this.edtSelecReceber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecReceber.Properties.Mask.EditMask = "N00";
            this.edtSelecReceber.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecReceber.Properties.ReadOnly = true;
            this.edtSelecReceber.Size = new System.Drawing.Size(70, 20);
            this.edtSelecReceber.StyleController = this.styleController;
            this.edtSelecReceber.TabIndex = 60;
            this.edtSelecReceber.TabStop = false;
            this.edtSelecReceber.ToolTip = "Total da Substituição";
            this.edtSelecReceber.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelecPagar
            // 
            this.lblSelecPagar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecPagar.Location = new System.Drawing.Point(166, 9);
            this.lblSelecPagar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecPagar.Name = "lblSelecPagar";
            this.lblSelecPagar.Size = new System.Drawing.Size(65, 13);
            this.lblSelecPagar.TabIndex = 55;
            this.lblSelecPagar.Text = "Qtde Pagar : ";
            // 
            // edtSelecPagar
            // 
            this.edtSelecPagar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecPagar.Location = new System.Drawing.Point(237, 5);
            this.edtSelecPagar.Name = "edtSelecPagar";
            this.edtSelecPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtSelecPagar.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecPagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecPagar.Properties.EditFormat.FormatString = "N00";
            this.edtSelecPagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecPagar.Properties.Mask.EditMask = "N00";
            this.edtSelecPagar.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecPagar.Properties.ReadOnly = true;
            this.edtSelecPagar.Size = new System.Drawing.Size(70, 20);
            this.edtSelecPagar.StyleController = this.styleController;
            this.edtSelecPagar.TabIndex = 56;
            this.edtSelecPagar.TabStop = false;
            this.edtSelecPagar.ToolTip = "Total selecionado";
            this.edtSelecPagar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cmsBaixas
            // 
            this.cmsBaixas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem});
            this.cmsBaixas.Name = "cmsBaixas";
            this.cmsBaixas.Size = new System.Drawing.Size(163, 48);
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.salvarLayoutToolStripMenuItem.Text = "Salvar Layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar Layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            // 
            // FormPesFinDoctoPrepBaixa
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlBaixas);
            this.Name = "FormPesFinDoctoPrepBaixa";
            this.nameForm = "FormPes";
            this.Text = "Documentos";
            this.Load += new System.EventHandler(this.FormPesDoctoPrepBaixa_Load);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlBaixas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixas)).EndInit();
            this.grpBaixas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesBaixas)).EndInit();
            this.pnlBotoesBaixas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            this.pnlTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaixas)).EndInit();
            this.pnlBaixas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuantidades)).EndInit();
            this.pnlQuantidades.ResumeLayout(false);
            this.pnlQuantidades.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecPagar.Properties)).EndInit();
            this.cmsBaixas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpBaixas;
        public DevExpress.XtraGrid.GridControl grdBaixas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwBaixas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlBaixas;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.BindingSource bsBaixas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton btnCheque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        public DevExpress.XtraEditors.SimpleButton btnExcluirBaixa;
        public DevExpress.XtraEditors.SimpleButton btnAlterarBaixa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.PanelControl pnlBotoesBaixas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.SimpleButton btnRecibo;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnBaixarLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraEditors.PanelControl pnlQuantidades;
        private DevExpress.XtraEditors.LabelControl lblSelecReceber;
        private DevExpress.XtraEditors.SpinEdit edtSelecReceber;
        private DevExpress.XtraEditors.LabelControl lblSelecPagar;
        private DevExpress.XtraEditors.SpinEdit edtSelecPagar;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        private DevExpress.XtraEditors.LabelControl lblTotReceber;
        private DevExpress.XtraEditors.SpinEdit edtTotReceber;
        private DevExpress.XtraEditors.LabelControl lblTotPagar;
        private DevExpress.XtraEditors.SpinEdit edtTotPagar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private System.Windows.Forms.ContextMenuStrip cmsBaixas;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
    }
}
