namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotHonReajustarContratos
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnPedido = new DevExpress.XtraEditors.PanelControl();
            this.grpPessoa = new DevExpress.XtraEditors.GroupControl();
            this.edtListaPessoas = new DevExpress.XtraEditors.ButtonEdit();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.grpPeriodoReajuste = new DevExpress.XtraEditors.GroupControl();
            this.edtDataIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFim = new DevExpress.XtraEditors.DateEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grdContratos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridContratos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnirestaurarLayoutOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.bsContratos = new System.Windows.Forms.BindingSource(this.components);
            this.bandvwContratos = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnIteValor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnReajusteValor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtListaContratos = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).BeginInit();
            this.pnPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).BeginInit();
            this.grpPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoReajuste)).BeginInit();
            this.grpPeriodoReajuste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContratos)).BeginInit();
            this.cmsGridContratos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandvwContratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaContratos.Properties)).BeginInit();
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
            // pnPedido
            // 
            this.pnPedido.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPedido.Controls.Add(this.grpPessoa);
            this.pnPedido.Controls.Add(this.btnCarregar);
            this.pnPedido.Controls.Add(this.grpPeriodoReajuste);
            this.pnPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPedido.Location = new System.Drawing.Point(0, 0);
            this.pnPedido.Name = "pnPedido";
            this.pnPedido.Size = new System.Drawing.Size(792, 97);
            this.pnPedido.TabIndex = 0;
            // 
            // grpPessoa
            // 
            this.grpPessoa.Controls.Add(this.labelControl2);
            this.grpPessoa.Controls.Add(this.edtListaContratos);
            this.grpPessoa.Controls.Add(this.labelControl1);
            this.grpPessoa.Controls.Add(this.edtListaPessoas);
            this.grpPessoa.Location = new System.Drawing.Point(154, 5);
            this.grpPessoa.Name = "grpPessoa";
            this.grpPessoa.Size = new System.Drawing.Size(531, 83);
            this.grpPessoa.TabIndex = 1;
            this.grpPessoa.Text = "Filtro";
            // 
            // edtListaPessoas
            // 
            this.edtListaPessoas.Location = new System.Drawing.Point(66, 29);
            this.edtListaPessoas.Name = "edtListaPessoas";
            this.edtListaPessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtListaPessoas.Size = new System.Drawing.Size(460, 20);
            this.edtListaPessoas.StyleController = this.styleController;
            this.edtListaPessoas.TabIndex = 13;
            this.edtListaPessoas.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.edtListaPessoas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaPessoas_ButtonClick);
            this.edtListaPessoas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtListaPessoas_KeyPress);
            // 
            // btnCarregar
            // 
            this.btnCarregar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregar.Location = new System.Drawing.Point(694, 28);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(82, 52);
            this.btnCarregar.TabIndex = 7;
            this.btnCarregar.Text = "&Carregar";
            this.btnCarregar.ToolTip = "Carregar / atualizar os registros (ALT + C)";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // grpPeriodoReajuste
            // 
            this.grpPeriodoReajuste.Controls.Add(this.edtDataIni);
            this.grpPeriodoReajuste.Controls.Add(this.lblDataFinal);
            this.grpPeriodoReajuste.Controls.Add(this.lblDataInicial);
            this.grpPeriodoReajuste.Controls.Add(this.edtDataFim);
            this.grpPeriodoReajuste.Location = new System.Drawing.Point(5, 5);
            this.grpPeriodoReajuste.Name = "grpPeriodoReajuste";
            this.grpPeriodoReajuste.Size = new System.Drawing.Size(143, 83);
            this.grpPeriodoReajuste.TabIndex = 0;
            this.grpPeriodoReajuste.Text = "Próximo Reajuste";
            // 
            // edtDataIni
            // 
            this.edtDataIni.CausesValidation = false;
            this.edtDataIni.EditValue = null;
            this.edtDataIni.Location = new System.Drawing.Point(46, 28);
            this.edtDataIni.Name = "edtDataIni";
            this.edtDataIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataIni.Size = new System.Drawing.Size(83, 20);
            this.edtDataIni.StyleController = this.styleController;
            this.edtDataIni.TabIndex = 1;
            this.edtDataIni.ToolTip = "Data Inicial";
            this.edtDataIni.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(14, 58);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final :";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial :";
            // 
            // edtDataFim
            // 
            this.edtDataFim.CausesValidation = false;
            this.edtDataFim.EditValue = null;
            this.edtDataFim.Location = new System.Drawing.Point(46, 54);
            this.edtDataFim.Name = "edtDataFim";
            this.edtDataFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFim.Size = new System.Drawing.Size(83, 20);
            this.edtDataFim.StyleController = this.styleController;
            this.edtDataFim.TabIndex = 3;
            this.edtDataFim.ToolTip = "Data Final";
            this.edtDataFim.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(627, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(707, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grdContratos
            // 
            this.grdContratos.ContextMenuStrip = this.cmsGridContratos;
            this.grdContratos.DataSource = this.bsContratos;
            this.grdContratos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContratos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdContratos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdContratos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdContratos.Location = new System.Drawing.Point(0, 97);
            this.grdContratos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdContratos.MainView = this.bandvwContratos;
            this.grdContratos.Name = "grdContratos";
            this.grdContratos.Size = new System.Drawing.Size(792, 428);
            this.grdContratos.TabIndex = 1;
            this.grdContratos.UseEmbeddedNavigator = true;
            this.grdContratos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandvwContratos});
            // 
            // cmsGridContratos
            // 
            this.cmsGridContratos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mnirestaurarLayoutOriginal,
            this.toolStripMenuItem1,
            this.mniExpGridPesExcel,
            this.mniImprimirGrid});
            this.cmsGridContratos.Name = "contextMenuStrip1";
            this.cmsGridContratos.Size = new System.Drawing.Size(206, 98);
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            this.mniImprimirGrid.Size = new System.Drawing.Size(205, 22);
            this.mniImprimirGrid.Text = "Imprimir";
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // bandvwContratos
            // 
            this.bandvwContratos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.bandvwContratos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.bandvwContratos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.bandvwContratos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.bandvwContratos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.bandvwContratos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.bandvwContratos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.bandvwContratos.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandvwContratos.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn4,
            this.gridColumn2,
            this.gridColumn10,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn3,
            this.gridColumnIteValor,
            this.gridColumn1,
            this.gridColumnReajusteValor,
            this.gridColumn11,
            this.gridColumn12});
            this.bandvwContratos.GridControl = this.grdContratos;
            this.bandvwContratos.GroupFormat = "{0} : [#image]{1} {2}";
            this.bandvwContratos.Name = "bandvwContratos";
            this.bandvwContratos.OptionsBehavior.AllowIncrementalSearch = true;
            this.bandvwContratos.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandvwContratos.OptionsMenu.EnableFooterMenu = false;
            this.bandvwContratos.OptionsPrint.ExpandAllDetails = true;
            this.bandvwContratos.OptionsView.ColumnAutoWidth = false;
            this.bandvwContratos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.bandvwContratos.OptionsView.ShowFooter = true;
            this.bandvwContratos.OptionsView.ShowGroupPanel = false;
            this.bandvwContratos.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.bandvwContratos_PrintInitialize);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.gridColumn4);
            this.gridBand1.Columns.Add(this.gridColumn2);
            this.gridBand1.Columns.Add(this.gridColumn10);
            this.gridBand1.Columns.Add(this.gridColumn9);
            this.gridBand1.Columns.Add(this.gridColumn8);
            this.gridBand1.Columns.Add(this.gridColumn6);
            this.gridBand1.Columns.Add(this.gridColumn3);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 593;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Filial";
            this.gridColumn4.FieldName = "FilHandle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.Width = 41;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Contrato";
            this.gridColumn2.FieldName = "FathHandle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 56;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Controle Pessoa";
            this.gridColumn10.FieldName = "PesHandle";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.Width = 91;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nome Pessoa";
            this.gridColumn9.FieldName = "PesNome";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.Width = 182;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CPF / CNPJ";
            this.gridColumn8.FieldName = "PesDocumento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cód. Item";
            this.gridColumn6.FieldName = "IteCodigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.Width = 64;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição Item";
            this.gridColumn3.FieldName = "IteDescricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 84;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Informações Atuais";
            this.gridBand2.Columns.Add(this.gridColumn1);
            this.gridBand2.Columns.Add(this.gridColumnIteValor);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 152;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Próx. Reajuste";
            this.gridColumn1.FieldName = "ProxReajuste";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 90;
            // 
            // gridColumnIteValor
            // 
            this.gridColumnIteValor.Caption = "Valor Atual";
            this.gridColumnIteValor.DisplayFormat.FormatString = "N02";
            this.gridColumnIteValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIteValor.FieldName = "IteValor";
            this.gridColumnIteValor.Name = "gridColumnIteValor";
            this.gridColumnIteValor.OptionsColumn.AllowEdit = false;
            this.gridColumnIteValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IteValor", "{0:n02}")});
            this.gridColumnIteValor.Visible = true;
            this.gridColumnIteValor.Width = 62;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Informações após Reajuste";
            this.gridBand3.Columns.Add(this.gridColumn12);
            this.gridBand3.Columns.Add(this.gridColumnReajusteValor);
            this.gridBand3.Columns.Add(this.gridColumn11);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 256;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "% Reajuste";
            this.gridColumn12.FieldName = "ReajustePercentual";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            // 
            // gridColumnReajusteValor
            // 
            this.gridColumnReajusteValor.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnReajusteValor.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnReajusteValor.Caption = "Valor Reajustado";
            this.gridColumnReajusteValor.DisplayFormat.FormatString = "N02";
            this.gridColumnReajusteValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnReajusteValor.FieldName = "ReajusteValor";
            this.gridColumnReajusteValor.Name = "gridColumnReajusteValor";
            this.gridColumnReajusteValor.OptionsColumn.AllowEdit = false;
            this.gridColumnReajusteValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReajusteValor", "{0:n02}")});
            this.gridColumnReajusteValor.Visible = true;
            this.gridColumnReajusteValor.Width = 97;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Prox. Reajuste ";
            this.gridColumn11.FieldName = "ReajusteData";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.Width = 84;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Pessoas :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Contratos :";
            // 
            // edtListaContratos
            // 
            this.edtListaContratos.Location = new System.Drawing.Point(66, 55);
            this.edtListaContratos.Name = "edtListaContratos";
            this.edtListaContratos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtListaContratos.Size = new System.Drawing.Size(460, 20);
            this.edtListaContratos.StyleController = this.styleController;
            this.edtListaContratos.TabIndex = 15;
            this.edtListaContratos.ToolTip = "Clique no botão [...] ou tecle F5 para localizar a pessoa.";
            this.edtListaContratos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtListaContratos_ButtonClick);
            this.edtListaContratos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtListaContratos_KeyPress);
            // 
            // FormRotHonReajustarContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 561);
            this.Controls.Add(this.grdContratos);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnPedido);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotHonReajustarContratos";
            this.Text = "Reajustar Contratos";
            this.Shown += new System.EventHandler(this.FormRotReajustarContratosHonorarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPedido)).EndInit();
            this.pnPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).EndInit();
            this.grpPessoa.ResumeLayout(false);
            this.grpPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoReajuste)).EndInit();
            this.grpPeriodoReajuste.ResumeLayout(false);
            this.grpPeriodoReajuste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContratos)).EndInit();
            this.cmsGridContratos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsContratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandvwContratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtListaContratos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnPedido;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraGrid.GridControl grdContratos;
        private System.Windows.Forms.BindingSource bsContratos;
        public System.Windows.Forms.ContextMenuStrip cmsGridContratos;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mnirestaurarLayoutOriginal;
        private DevExpress.XtraEditors.GroupControl grpPeriodoReajuste;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraEditors.GroupControl grpPessoa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandvwContratos;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnIteValor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnReajusteValor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.DateEdit edtDataIni;
        private DevExpress.XtraEditors.DateEdit edtDataFim;
        private DevExpress.XtraEditors.ButtonEdit edtListaPessoas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit edtListaContratos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
