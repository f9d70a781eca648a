namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTesourariaMovimentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTesourariaMovimentos));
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
            this.lblCtaContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinanceira = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsMovto = new System.Windows.Forms.BindingSource(this.components);
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdRateios = new DevExpress.XtraGrid.GridControl();
            this.bsRateios = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutRateios = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirRateios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarRateios = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirRateios = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCtaContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinanceira = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpMovto = new DevExpress.XtraEditors.GroupControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutRateios)).BeginInit();
            this.pnlManutRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovto)).BeginInit();
            this.grpMovto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(422, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(502, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 424);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(587, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 426);
            this.panelControlBarra.Size = new System.Drawing.Size(587, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(587, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblCtaContabil
            // 
            this.lblCtaContabil.Location = new System.Drawing.Point(10, 66);
            this.lblCtaContabil.Name = "lblCtaContabil";
            this.lblCtaContabil.Size = new System.Drawing.Size(73, 13);
            this.lblCtaContabil.TabIndex = 4;
            this.lblCtaContabil.Text = "Cta. Contábil : ";
            // 
            // lblCtaFinanceira
            // 
            this.lblCtaFinanceira.Location = new System.Drawing.Point(10, 41);
            this.lblCtaFinanceira.Name = "lblCtaFinanceira";
            this.lblCtaFinanceira.Size = new System.Drawing.Size(83, 13);
            this.lblCtaFinanceira.TabIndex = 2;
            this.lblCtaFinanceira.Text = "Cta. Financeira : ";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(96, 87);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(100, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(10, 91);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor : ";
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(10, 116);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 8;
            this.lblHistorico.Text = "Histórico :";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(96, 112);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(475, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 9;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdRateios);
            this.grpRateios.Controls.Add(this.pnlManutRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRateios.Location = new System.Drawing.Point(0, 219);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(587, 205);
            this.grpRateios.TabIndex = 0;
            this.grpRateios.Text = "Rateios";
            // 
            // grdRateios
            // 
            this.grdRateios.DataSource = this.bsRateios;
            this.grdRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdRateios.Location = new System.Drawing.Point(2, 20);
            this.grdRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRateios.MainView = this.grdvwRateios;
            this.grdRateios.Name = "grdRateios";
            this.grdRateios.Size = new System.Drawing.Size(554, 183);
            this.grdRateios.TabIndex = 3;
            this.grdRateios.UseEmbeddedNavigator = true;
            this.grdRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRateios,
            this.gridView3});
            // 
            // grdvwRateios
            // 
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdvwRateios.GridControl = this.grdRateios;
            this.grdvwRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRateios.Name = "grdvwRateios";
            this.grdvwRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRateios.OptionsBehavior.Editable = false;
            this.grdvwRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRateios.OptionsView.ShowFooter = true;
            this.grdvwRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.FieldName = "LgCcHandle.NCdCCusto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 63;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Centro de Custo";
            this.gridColumn2.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 379;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Valor";
            this.gridColumn3.DisplayFormat.FormatString = "N02";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Valor";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 88;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdRateios;
            this.gridView3.Name = "gridView3";
            // 
            // pnlManutRateios
            // 
            this.pnlManutRateios.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRateios.Controls.Add(this.btnExcluirRateios);
            this.pnlManutRateios.Controls.Add(this.btnAlterarRateios);
            this.pnlManutRateios.Controls.Add(this.btnIncluirRateios);
            this.pnlManutRateios.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRateios.Location = new System.Drawing.Point(556, 20);
            this.pnlManutRateios.Name = "pnlManutRateios";
            this.pnlManutRateios.Size = new System.Drawing.Size(29, 183);
            this.pnlManutRateios.TabIndex = 10038;
            // 
            // btnExcluirRateios
            // 
            this.btnExcluirRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirRateios.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRateios.Name = "btnExcluirRateios";
            this.btnExcluirRateios.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRateios.TabIndex = 2;
            this.btnExcluirRateios.Tag = "-1";
            this.btnExcluirRateios.ToolTip = "Excluir o Rateio";
            this.btnExcluirRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirRateios.Click += new System.EventHandler(this.btnExcluirRateios_Click);
            // 
            // btnAlterarRateios
            // 
            this.btnAlterarRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarRateios.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRateios.Name = "btnAlterarRateios";
            this.btnAlterarRateios.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRateios.TabIndex = 1;
            this.btnAlterarRateios.Tag = "-1";
            this.btnAlterarRateios.ToolTip = "Alterar o Rateio";
            this.btnAlterarRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarRateios.Click += new System.EventHandler(this.btnAlterarRateios_Click);
            // 
            // btnIncluirRateios
            // 
            this.btnIncluirRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirRateios.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRateios.Name = "btnIncluirRateios";
            this.btnIncluirRateios.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRateios.TabIndex = 0;
            this.btnIncluirRateios.Tag = "-1";
            this.btnIncluirRateios.ToolTip = "Incluir Rateio";
            this.btnIncluirRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirRateios.Click += new System.EventHandler(this.btnIncluirRateios_Click);
            // 
            // lkpCtaContabil
            // 
            this.lkpCtaContabil.Location = new System.Drawing.Point(96, 62);
            this.lkpCtaContabil.Name = "lkpCtaContabil";
            this.lkpCtaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaContabil.Size = new System.Drawing.Size(475, 20);
            this.lkpCtaContabil.StyleController = this.styleController;
            this.lkpCtaContabil.TabIndex = 5;
            this.lkpCtaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabil_ButtonClick);
            this.lkpCtaContabil.Leave += new System.EventHandler(this.lkpCtaContabil_Leave);
            // 
            // lkpCtaFinanceira
            // 
            this.lkpCtaFinanceira.Location = new System.Drawing.Point(96, 37);
            this.lkpCtaFinanceira.Name = "lkpCtaFinanceira";
            this.lkpCtaFinanceira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinanceira.Size = new System.Drawing.Size(475, 20);
            this.lkpCtaFinanceira.StyleController = this.styleController;
            this.lkpCtaFinanceira.TabIndex = 3;
            this.lkpCtaFinanceira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinanceira_ButtonClick);
            this.lkpCtaFinanceira.Leave += new System.EventHandler(this.lkpCtaFinanceira_Leave);
            // 
            // grpMovto
            // 
            this.grpMovto.Controls.Add(this.lkpPessoa);
            this.grpMovto.Controls.Add(this.lblPortador);
            this.grpMovto.Controls.Add(this.edtHisComplemento);
            this.grpMovto.Controls.Add(this.lkpHistorico);
            this.grpMovto.Controls.Add(this.lblHistorico);
            this.grpMovto.Controls.Add(this.lblValor);
            this.grpMovto.Controls.Add(this.edtValor);
            this.grpMovto.Controls.Add(this.lblCtaContabil);
            this.grpMovto.Controls.Add(this.lblCtaFinanceira);
            this.grpMovto.Controls.Add(this.lkpCtaFinanceira);
            this.grpMovto.Controls.Add(this.lkpCtaContabil);
            this.grpMovto.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMovto.Location = new System.Drawing.Point(0, 28);
            this.grpMovto.Name = "grpMovto";
            this.grpMovto.ShowCaption = false;
            this.grpMovto.Size = new System.Drawing.Size(587, 191);
            this.grpMovto.TabIndex = 0;
            this.grpMovto.Text = "groupControl1";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(96, 12);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(475, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(10, 16);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(41, 13);
            this.lblPortador.TabIndex = 0;
            this.lblPortador.Text = "Pessoa :";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(96, 137);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Properties.MaxLength = 255;
            this.edtHisComplemento.Size = new System.Drawing.Size(475, 45);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 10;
            // 
            // FormManTesourariaMovimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(587, 462);
            this.Controls.Add(this.grpRateios);
            this.Controls.Add(this.grpMovto);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManTesourariaMovimentos";
            this.nameForm = "FormMan";
            this.Text = "Lançamentos - Tesouraria";
            this.Shown += new System.EventHandler(this.FormManTesourariaMovimentos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpMovto, 0);
            this.Controls.SetChildIndex(this.grpRateios, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutRateios)).EndInit();
            this.pnlManutRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovto)).EndInit();
            this.grpMovto.ResumeLayout(false);
            this.grpMovto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCtaContabil;
        private DevExpress.XtraEditors.LabelControl lblCtaFinanceira;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRateios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource bsRateios;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaContabil;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinanceira;
        private DevExpress.XtraEditors.PanelControl pnlManutRateios;
        public DevExpress.XtraEditors.SimpleButton btnExcluirRateios;
        public DevExpress.XtraEditors.SimpleButton btnAlterarRateios;
        public DevExpress.XtraEditors.SimpleButton btnIncluirRateios;
        private DevExpress.XtraEditors.GroupControl grpMovto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        public System.Windows.Forms.BindingSource bsMovto;
    }
}
