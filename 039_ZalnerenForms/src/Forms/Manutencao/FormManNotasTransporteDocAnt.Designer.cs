namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManNotasTransporteDocAnt {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.bsNotasTransporteDocAnt = new System.Windows.Forms.BindingSource(this.components);
            this.grpEmissor = new DevExpress.XtraEditors.GroupControl();
            this.lkpUF = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtIE = new DevExpress.XtraEditors.TextEdit();
            this.lblIeRg = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblRazão = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpDocAntPapel = new DevExpress.XtraEditors.GroupControl();
            this.grdDocAntPapel = new DevExpress.XtraGrid.GridControl();
            this.bsNotaTransporteAntPapel = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocAntPapel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocAntPapel = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocAntPapel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocAntPapel = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocAntPapel = new DevExpress.XtraEditors.SimpleButton();
            this.grpDocAntEletronico = new DevExpress.XtraEditors.GroupControl();
            this.grdDocAntEletronico = new DevExpress.XtraGrid.GridControl();
            this.bsNotaTransporteAntCte = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwDocAntEletronico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutDocAntEletronico = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirDocAntEletronico = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarDocAntEletronico = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirDocAntEletronico = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasTransporteDocAnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissor)).BeginInit();
            this.grpEmissor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntPapel)).BeginInit();
            this.grpDocAntPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAntPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteAntPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAntPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).BeginInit();
            this.pnlManutDocAntPapel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntEletronico)).BeginInit();
            this.grpDocAntEletronico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAntEletronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteAntCte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAntEletronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntEletronico)).BeginInit();
            this.pnlManutDocAntEletronico.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(626, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(706, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(791, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Size = new System.Drawing.Size(791, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(791, 28);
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
            // grpEmissor
            // 
            this.grpEmissor.Controls.Add(this.lkpUF);
            this.grpEmissor.Controls.Add(this.labelControl7);
            this.grpEmissor.Controls.Add(this.edtIE);
            this.grpEmissor.Controls.Add(this.lblIeRg);
            this.grpEmissor.Controls.Add(this.edtCnpjCpf);
            this.grpEmissor.Controls.Add(this.labelControl6);
            this.grpEmissor.Controls.Add(this.edtNome);
            this.grpEmissor.Controls.Add(this.lblRazão);
            this.grpEmissor.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEmissor.Location = new System.Drawing.Point(0, 28);
            this.grpEmissor.Name = "grpEmissor";
            this.grpEmissor.Size = new System.Drawing.Size(791, 90);
            this.grpEmissor.TabIndex = 0;
            this.grpEmissor.Text = "Emissor";
            // 
            // lkpUF
            // 
            this.lkpUF.Location = new System.Drawing.Point(506, 59);
            this.lkpUF.Name = "lkpUF";
            this.lkpUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpUF.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpUF.Properties.DisplayMember = "Sigla";
            this.lkpUF.Properties.NullText = "";
            this.lkpUF.Properties.ValueMember = "Handle";
            this.lkpUF.Size = new System.Drawing.Size(68, 20);
            this.lkpUF.StyleController = this.styleController;
            this.lkpUF.TabIndex = 7;
            this.lkpUF.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUF_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(480, 62);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "UF :";
            // 
            // edtIE
            // 
            this.edtIE.EditValue = "";
            this.edtIE.Location = new System.Drawing.Point(335, 58);
            this.edtIE.Name = "edtIE";
            this.edtIE.Properties.MaxLength = 14;
            this.edtIE.Size = new System.Drawing.Size(139, 20);
            this.edtIE.StyleController = this.styleController;
            this.edtIE.TabIndex = 5;
            // 
            // lblIeRg
            // 
            this.lblIeRg.Location = new System.Drawing.Point(235, 62);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(94, 13);
            this.lblIeRg.TabIndex = 4;
            this.lblIeRg.Text = "Inscrição Estadual :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(119, 58);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(110, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 3;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "CPF / CNPJ :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(119, 32);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(455, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            // 
            // lblRazão
            // 
            this.lblRazão.Location = new System.Drawing.Point(12, 35);
            this.lblRazão.Name = "lblRazão";
            this.lblRazão.Size = new System.Drawing.Size(101, 13);
            this.lblRazão.TabIndex = 0;
            this.lblRazão.Text = "Razão Social/Nome : ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 118);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpDocAntPapel);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpDocAntEletronico);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(791, 412);
            this.splitContainerControl1.SplitterPosition = 199;
            this.splitContainerControl1.TabIndex = 10003;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpDocAntPapel
            // 
            this.grpDocAntPapel.Controls.Add(this.grdDocAntPapel);
            this.grpDocAntPapel.Controls.Add(this.pnlManutDocAntPapel);
            this.grpDocAntPapel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocAntPapel.Location = new System.Drawing.Point(0, 0);
            this.grpDocAntPapel.Name = "grpDocAntPapel";
            this.grpDocAntPapel.Size = new System.Drawing.Size(791, 199);
            this.grpDocAntPapel.TabIndex = 1;
            this.grpDocAntPapel.Text = "Documentos de Transporte Anterior em Papel";
            // 
            // grdDocAntPapel
            // 
            this.grdDocAntPapel.DataSource = this.bsNotaTransporteAntPapel;
            this.grdDocAntPapel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdDocAntPapel.EmbeddedNavigator
            // 
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocAntPapel.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdDocAntPapel.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDocAntPapel.Location = new System.Drawing.Point(2, 20);
            this.grdDocAntPapel.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocAntPapel.MainView = this.grdvwDocAntPapel;
            this.grdDocAntPapel.Name = "grdDocAntPapel";
            this.grdDocAntPapel.Size = new System.Drawing.Size(758, 177);
            this.grdDocAntPapel.TabIndex = 10038;
            this.grdDocAntPapel.TabStop = false;
            this.grdDocAntPapel.UseEmbeddedNavigator = true;
            this.grdDocAntPapel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocAntPapel});
            // 
            // grdvwDocAntPapel
            // 
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocAntPapel.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocAntPapel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grdvwDocAntPapel.GridControl = this.grdDocAntPapel;
            this.grdvwDocAntPapel.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocAntPapel.Name = "grdvwDocAntPapel";
            this.grdvwDocAntPapel.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocAntPapel.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocAntPapel.OptionsBehavior.Editable = false;
            this.grdvwDocAntPapel.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocAntPapel.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocAntPapel.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocAntPapel.OptionsView.ShowGroupPanel = false;
            this.grdvwDocAntPapel.DoubleClick += new System.EventHandler(this.grdvwDocAntPapel_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tipo do Doc. Orig";
            this.gridColumn1.FieldName = "TpDoc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Série";
            this.gridColumn2.FieldName = "Serie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Subsérie";
            this.gridColumn3.FieldName = "Subser";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Número do Doc. Fiscal";
            this.gridColumn4.FieldName = "NDoc";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 128;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data de Emissão";
            this.gridColumn5.FieldName = "DEmi";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // pnlManutDocAntPapel
            // 
            this.pnlManutDocAntPapel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocAntPapel.Controls.Add(this.btnExcluirDocAntPapel);
            this.pnlManutDocAntPapel.Controls.Add(this.btnAlterarDocAntPapel);
            this.pnlManutDocAntPapel.Controls.Add(this.btnIncluirDocAntPapel);
            this.pnlManutDocAntPapel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutDocAntPapel.Location = new System.Drawing.Point(760, 20);
            this.pnlManutDocAntPapel.Name = "pnlManutDocAntPapel";
            this.pnlManutDocAntPapel.Size = new System.Drawing.Size(29, 177);
            this.pnlManutDocAntPapel.TabIndex = 10039;
            // 
            // btnExcluirDocAntPapel
            // 
            this.btnExcluirDocAntPapel.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirDocAntPapel.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocAntPapel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocAntPapel.Name = "btnExcluirDocAntPapel";
            this.btnExcluirDocAntPapel.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocAntPapel.TabIndex = 5;
            this.btnExcluirDocAntPapel.Tag = "-1";
            this.btnExcluirDocAntPapel.ToolTip = "Excluir Documento Ant. Papel";
            this.btnExcluirDocAntPapel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocAntPapel.Click += new System.EventHandler(this.btnExcluirDocAntPapel_Click);
            // 
            // btnAlterarDocAntPapel
            // 
            this.btnAlterarDocAntPapel.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarDocAntPapel.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocAntPapel.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocAntPapel.Name = "btnAlterarDocAntPapel";
            this.btnAlterarDocAntPapel.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocAntPapel.TabIndex = 4;
            this.btnAlterarDocAntPapel.Tag = "-1";
            this.btnAlterarDocAntPapel.ToolTip = "Alterar Documento Ant. Papel";
            this.btnAlterarDocAntPapel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocAntPapel.Click += new System.EventHandler(this.btnAlterarDocAntPapel_Click);
            // 
            // btnIncluirDocAntPapel
            // 
            this.btnIncluirDocAntPapel.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirDocAntPapel.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocAntPapel.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocAntPapel.Name = "btnIncluirDocAntPapel";
            this.btnIncluirDocAntPapel.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocAntPapel.TabIndex = 1;
            this.btnIncluirDocAntPapel.Tag = "-1";
            this.btnIncluirDocAntPapel.ToolTip = "Incluir Documento Ant. Papel";
            this.btnIncluirDocAntPapel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocAntPapel.Click += new System.EventHandler(this.btnIncluirDocAntPapel_Click);
            // 
            // grpDocAntEletronico
            // 
            this.grpDocAntEletronico.Controls.Add(this.grdDocAntEletronico);
            this.grpDocAntEletronico.Controls.Add(this.pnlManutDocAntEletronico);
            this.grpDocAntEletronico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocAntEletronico.Location = new System.Drawing.Point(0, 0);
            this.grpDocAntEletronico.Name = "grpDocAntEletronico";
            this.grpDocAntEletronico.Size = new System.Drawing.Size(791, 208);
            this.grpDocAntEletronico.TabIndex = 2;
            this.grpDocAntEletronico.Text = "Documentos de Transporte Anterior Eletrônicos";
            // 
            // grdDocAntEletronico
            // 
            this.grdDocAntEletronico.DataSource = this.bsNotaTransporteAntCte;
            this.grdDocAntEletronico.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdDocAntEletronico.EmbeddedNavigator
            // 
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocAntEletronico.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdDocAntEletronico.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdDocAntEletronico.Location = new System.Drawing.Point(2, 20);
            this.grdDocAntEletronico.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocAntEletronico.MainView = this.grdvwDocAntEletronico;
            this.grdDocAntEletronico.Name = "grdDocAntEletronico";
            this.grdDocAntEletronico.Size = new System.Drawing.Size(758, 186);
            this.grdDocAntEletronico.TabIndex = 10040;
            this.grdDocAntEletronico.TabStop = false;
            this.grdDocAntEletronico.UseEmbeddedNavigator = true;
            this.grdDocAntEletronico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocAntEletronico});
            // 
            // grdvwDocAntEletronico
            // 
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocAntEletronico.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocAntEletronico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
            this.grdvwDocAntEletronico.GridControl = this.grdDocAntEletronico;
            this.grdvwDocAntEletronico.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocAntEletronico.Name = "grdvwDocAntEletronico";
            this.grdvwDocAntEletronico.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocAntEletronico.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocAntEletronico.OptionsBehavior.Editable = false;
            this.grdvwDocAntEletronico.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocAntEletronico.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocAntEletronico.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocAntEletronico.OptionsView.ShowGroupPanel = false;
            this.grdvwDocAntEletronico.DoubleClick += new System.EventHandler(this.grdvwDocAntEletronico_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Chave de Acesso";
            this.gridColumn6.FieldName = "Chave";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 730;
            // 
            // pnlManutDocAntEletronico
            // 
            this.pnlManutDocAntEletronico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocAntEletronico.Controls.Add(this.btnExcluirDocAntEletronico);
            this.pnlManutDocAntEletronico.Controls.Add(this.btnAlterarDocAntEletronico);
            this.pnlManutDocAntEletronico.Controls.Add(this.btnIncluirDocAntEletronico);
            this.pnlManutDocAntEletronico.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutDocAntEletronico.Location = new System.Drawing.Point(760, 20);
            this.pnlManutDocAntEletronico.Name = "pnlManutDocAntEletronico";
            this.pnlManutDocAntEletronico.Size = new System.Drawing.Size(29, 186);
            this.pnlManutDocAntEletronico.TabIndex = 10041;
            // 
            // btnExcluirDocAntEletronico
            // 
            this.btnExcluirDocAntEletronico.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirDocAntEletronico.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocAntEletronico.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocAntEletronico.Name = "btnExcluirDocAntEletronico";
            this.btnExcluirDocAntEletronico.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocAntEletronico.TabIndex = 5;
            this.btnExcluirDocAntEletronico.Tag = "-1";
            this.btnExcluirDocAntEletronico.ToolTip = "Excluir Documento Ant. Eletrônico";
            this.btnExcluirDocAntEletronico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocAntEletronico.Click += new System.EventHandler(this.btnExcluirDocAntEletronico_Click);
            // 
            // btnAlterarDocAntEletronico
            // 
            this.btnAlterarDocAntEletronico.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarDocAntEletronico.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocAntEletronico.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocAntEletronico.Name = "btnAlterarDocAntEletronico";
            this.btnAlterarDocAntEletronico.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocAntEletronico.TabIndex = 4;
            this.btnAlterarDocAntEletronico.Tag = "-1";
            this.btnAlterarDocAntEletronico.ToolTip = "Alterar Documento Ant. Eletrônico";
            this.btnAlterarDocAntEletronico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocAntEletronico.Click += new System.EventHandler(this.btnAlterarDocAntEletronico_Click);
            // 
            // btnIncluirDocAntEletronico
            // 
            this.btnIncluirDocAntEletronico.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirDocAntEletronico.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocAntEletronico.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocAntEletronico.Name = "btnIncluirDocAntEletronico";
            this.btnIncluirDocAntEletronico.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocAntEletronico.TabIndex = 1;
            this.btnIncluirDocAntEletronico.Tag = "-1";
            this.btnIncluirDocAntEletronico.ToolTip = "Incluir Documento Ant. Eletrônico";
            this.btnIncluirDocAntEletronico.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocAntEletronico.Click += new System.EventHandler(this.btnIncluirDocAntEletronico_Click);
            // 
            // FormManNotasTransporteDocAnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(791, 568);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.grpEmissor);
            this.Name = "FormManNotasTransporteDocAnt";
            this.Text = "Emissor dos Documentos Anteriores";
            this.Shown += new System.EventHandler(this.FormManNotasTransporteDocAnt_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpEmissor, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasTransporteDocAnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmissor)).EndInit();
            this.grpEmissor.ResumeLayout(false);
            this.grpEmissor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntPapel)).EndInit();
            this.grpDocAntPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAntPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteAntPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAntPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntPapel)).EndInit();
            this.pnlManutDocAntPapel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDocAntEletronico)).EndInit();
            this.grpDocAntEletronico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAntEletronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteAntCte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAntEletronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocAntEletronico)).EndInit();
            this.pnlManutDocAntEletronico.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl grpEmissor;
        private DevExpress.XtraEditors.LabelControl lblRazão;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtIE;
        private DevExpress.XtraEditors.LabelControl lblIeRg;
        private DevExpress.XtraEditors.LookUpEdit lkpUF;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.BindingSource bsNotasTransporteDocAnt;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpDocAntPapel;
        private DevExpress.XtraEditors.GroupControl grpDocAntEletronico;
        public DevExpress.XtraGrid.GridControl grdDocAntPapel;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocAntPapel;
        private DevExpress.XtraEditors.PanelControl pnlManutDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocAntPapel;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocAntPapel;
        public DevExpress.XtraGrid.GridControl grdDocAntEletronico;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwDocAntEletronico;
        private DevExpress.XtraEditors.PanelControl pnlManutDocAntEletronico;
        public DevExpress.XtraEditors.SimpleButton btnExcluirDocAntEletronico;
        public DevExpress.XtraEditors.SimpleButton btnAlterarDocAntEletronico;
        public DevExpress.XtraEditors.SimpleButton btnIncluirDocAntEletronico;
        private System.Windows.Forms.BindingSource bsNotaTransporteAntPapel;
        private System.Windows.Forms.BindingSource bsNotaTransporteAntCte;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    }
}
