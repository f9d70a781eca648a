namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinTempMovimentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFinTempMovimentos));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblCtaContabil = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFinanceira = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.chkGerar = new System.Windows.Forms.CheckBox();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsTempMovto = new System.Windows.Forms.BindingSource(this.components);
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdTempRateios = new DevExpress.XtraGrid.GridControl();
            this.bsTempRateios = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.lkpCriterio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCriterio = new System.Windows.Forms.Label();
            this.edtAbtVencto = new DevExpress.XtraEditors.DateEdit();
            this.lblAbatVencto = new DevExpress.XtraEditors.LabelControl();
            this.lblAbatimento = new DevExpress.XtraEditors.LabelControl();
            this.lkpAbatimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutRateios)).BeginInit();
            this.pnlManutRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovto)).BeginInit();
            this.grpMovto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbtVencto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbtVencto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).BeginInit();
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
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 457);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 459);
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
            this.lblCtaContabil.TabIndex = 6;
            this.lblCtaContabil.Text = "Cta. Contábil : ";
            // 
            // lblCtaFinanceira
            // 
            this.lblCtaFinanceira.Location = new System.Drawing.Point(10, 41);
            this.lblCtaFinanceira.Name = "lblCtaFinanceira";
            this.lblCtaFinanceira.Size = new System.Drawing.Size(83, 13);
            this.lblCtaFinanceira.TabIndex = 4;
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
            this.edtValor.TabIndex = 9;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(10, 91);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(34, 13);
            this.lblValor.TabIndex = 8;
            this.lblValor.Text = "Valor : ";
            // 
            // chkGerar
            // 
            this.chkGerar.AutoSize = true;
            this.chkGerar.Location = new System.Drawing.Point(202, 89);
            this.chkGerar.Name = "chkGerar";
            this.chkGerar.Size = new System.Drawing.Size(214, 17);
            this.chkGerar.TabIndex = 10;
            this.chkGerar.Text = "Gerar Movimento com Data Vencimento";
            this.chkGerar.UseVisualStyleBackColor = true;
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(96, 137);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(475, 40);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 14;
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(10, 116);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 11;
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
            this.lkpHistorico.TabIndex = 12;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdTempRateios);
            this.grpRateios.Controls.Add(this.pnlManutRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRateios.Location = new System.Drawing.Point(0, 241);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(587, 216);
            this.grpRateios.TabIndex = 1;
            this.grpRateios.Text = "Rateios";
            // 
            // grdTempRateios
            // 
            this.grdTempRateios.DataSource = this.bsTempRateios;
            this.grdTempRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTempRateios.Location = new System.Drawing.Point(2, 23);
            this.grdTempRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempRateios.MainView = this.grdvwTempRateios;
            this.grdTempRateios.Name = "grdTempRateios";
            this.grdTempRateios.Size = new System.Drawing.Size(554, 191);
            this.grdTempRateios.TabIndex = 3;
            this.grdTempRateios.UseEmbeddedNavigator = true;
            this.grdTempRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempRateios,
            this.gridView3});
            // 
            // grdvwTempRateios
            // 
            this.grdvwTempRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grdvwTempRateios.GridControl = this.grdTempRateios;
            this.grdvwTempRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempRateios.Name = "grdvwTempRateios";
            this.grdvwTempRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempRateios.OptionsBehavior.Editable = false;
            this.grdvwTempRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempRateios.OptionsView.ShowFooter = true;
            this.grdvwTempRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempRateios.OptionsView.ShowGroupPanel = false;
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
            this.gridView3.GridControl = this.grdTempRateios;
            this.gridView3.Name = "gridView3";
            // 
            // pnlManutRateios
            // 
            this.pnlManutRateios.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRateios.Controls.Add(this.btnExcluirRateios);
            this.pnlManutRateios.Controls.Add(this.btnAlterarRateios);
            this.pnlManutRateios.Controls.Add(this.btnIncluirRateios);
            this.pnlManutRateios.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRateios.Location = new System.Drawing.Point(556, 23);
            this.pnlManutRateios.Name = "pnlManutRateios";
            this.pnlManutRateios.Size = new System.Drawing.Size(29, 191);
            this.pnlManutRateios.TabIndex = 10038;
            // 
            // btnExcluirRateios
            // 
            this.btnExcluirRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirRateios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRateios.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRateios.Name = "btnExcluirRateios";
            this.btnExcluirRateios.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRateios.TabIndex = 2;
            this.btnExcluirRateios.Tag = "-1";
            this.btnExcluirRateios.ToolTip = "Excluir o Rateio";
            this.btnExcluirRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirRateios.Click += new System.EventHandler(this.btnExcluirRateios_Click);
            // 
            // btnAlterarRateios
            // 
            this.btnAlterarRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarRateios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRateios.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRateios.Name = "btnAlterarRateios";
            this.btnAlterarRateios.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRateios.TabIndex = 1;
            this.btnAlterarRateios.Tag = "-1";
            this.btnAlterarRateios.ToolTip = "Alterar o Rateio";
            this.btnAlterarRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarRateios.Click += new System.EventHandler(this.btnAlterarRateios_Click);
            // 
            // btnIncluirRateios
            // 
            this.btnIncluirRateios.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirRateios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRateios.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirRateios.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRateios.Name = "btnIncluirRateios";
            this.btnIncluirRateios.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRateios.TabIndex = 0;
            this.btnIncluirRateios.Tag = "-1";
            this.btnIncluirRateios.ToolTip = "Incluir Rateio";
            this.btnIncluirRateios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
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
            this.lkpCtaContabil.TabIndex = 7;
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
            this.lkpCtaFinanceira.TabIndex = 5;
            this.lkpCtaFinanceira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinanceira_ButtonClick);
            this.lkpCtaFinanceira.Leave += new System.EventHandler(this.lkpCtaFinanceira_Leave);
            // 
            // grpMovto
            // 
            this.grpMovto.Controls.Add(this.lkpCriterio);
            this.grpMovto.Controls.Add(this.lblCriterio);
            this.grpMovto.Controls.Add(this.edtAbtVencto);
            this.grpMovto.Controls.Add(this.lblAbatVencto);
            this.grpMovto.Controls.Add(this.lblAbatimento);
            this.grpMovto.Controls.Add(this.lkpAbatimento);
            this.grpMovto.Controls.Add(this.labelControl1);
            this.grpMovto.Controls.Add(this.edtHisComplemento);
            this.grpMovto.Controls.Add(this.lkpHistorico);
            this.grpMovto.Controls.Add(this.lblHistorico);
            this.grpMovto.Controls.Add(this.chkGerar);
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
            this.grpMovto.Size = new System.Drawing.Size(587, 213);
            this.grpMovto.TabIndex = 0;
            this.grpMovto.Text = "groupControl1";
            // 
            // lkpCriterio
            // 
            this.lkpCriterio.Location = new System.Drawing.Point(96, 183);
            this.lkpCriterio.Name = "lkpCriterio";
            this.lkpCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCriterio.Size = new System.Drawing.Size(475, 20);
            this.lkpCriterio.StyleController = this.styleController;
            this.lkpCriterio.TabIndex = 17;
            this.lkpCriterio.ToolTip = "Critério de rateio vinculado a Conta Contábil";
            this.lkpCriterio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCriterio_ButtonClick);
            this.lkpCriterio.Leave += new System.EventHandler(this.lkpCriterio_Leave);
            // 
            // lblCriterio
            // 
            this.lblCriterio.AutoSize = true;
            this.lblCriterio.Location = new System.Drawing.Point(10, 186);
            this.lblCriterio.Name = "lblCriterio";
            this.lblCriterio.Size = new System.Drawing.Size(52, 13);
            this.lblCriterio.TabIndex = 16;
            this.lblCriterio.Text = "Critério : ";
            // 
            // edtAbtVencto
            // 
            this.edtAbtVencto.EditValue = null;
            this.edtAbtVencto.Location = new System.Drawing.Point(488, 12);
            this.edtAbtVencto.Name = "edtAbtVencto";
            this.edtAbtVencto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAbtVencto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtAbtVencto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtAbtVencto.Size = new System.Drawing.Size(83, 20);
            this.edtAbtVencto.StyleController = this.styleController;
            this.edtAbtVencto.TabIndex = 3;
            this.edtAbtVencto.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtAbtVencto_ParseEditValue);
            // 
            // lblAbatVencto
            // 
            this.lblAbatVencto.Location = new System.Drawing.Point(422, 16);
            this.lblAbatVencto.Name = "lblAbatVencto";
            this.lblAbatVencto.Size = new System.Drawing.Size(62, 13);
            this.lblAbatVencto.TabIndex = 2;
            this.lblAbatVencto.Text = "Vencimento :";
            // 
            // lblAbatimento
            // 
            this.lblAbatimento.Location = new System.Drawing.Point(10, 16);
            this.lblAbatimento.Name = "lblAbatimento";
            this.lblAbatimento.Size = new System.Drawing.Size(65, 13);
            this.lblAbatimento.TabIndex = 0;
            this.lblAbatimento.Text = "Abatimento : ";
            // 
            // lkpAbatimento
            // 
            this.lkpAbatimento.Location = new System.Drawing.Point(96, 12);
            this.lkpAbatimento.Name = "lkpAbatimento";
            this.lkpAbatimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpAbatimento.Size = new System.Drawing.Size(320, 20);
            this.lkpAbatimento.StyleController = this.styleController;
            this.lkpAbatimento.TabIndex = 1;
            this.lkpAbatimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimento_ButtonClick);
            this.lkpAbatimento.Leave += new System.EventHandler(this.lkpAbatimento_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 141);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Observação :";
            // 
            // FormManFinTempMovimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(587, 495);
            this.Controls.Add(this.grpRateios);
            this.Controls.Add(this.grpMovto);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFinTempMovimentos";
            this.nameForm = "FormMan";
            this.Text = "Enquadramento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManFinTempMovimentos_FormClosing);
            this.Shown += new System.EventHandler(this.FormManFinTempMovimentos_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempMovto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutRateios)).EndInit();
            this.pnlManutRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinanceira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMovto)).EndInit();
            this.grpMovto.ResumeLayout(false);
            this.grpMovto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbtVencto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbtVencto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblCtaContabil;
        private DevExpress.XtraEditors.LabelControl lblCtaFinanceira;
        public DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private System.Windows.Forms.CheckBox chkGerar;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private System.Windows.Forms.BindingSource bsTempMovto;
        private DevExpress.XtraEditors.GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdTempRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTempRateios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource bsTempRateios;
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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblAbatimento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAbatimento;
        private DevExpress.XtraEditors.LabelControl lblAbatVencto;
        private DevExpress.XtraEditors.DateEdit edtAbtVencto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCriterio;
        private System.Windows.Forms.Label lblCriterio;
    }
}
