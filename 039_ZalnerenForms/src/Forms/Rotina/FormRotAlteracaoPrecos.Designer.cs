namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotAlteracaoPrecos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotAlteracaoPrecos));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnFazerBackup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgPorcentagemValor = new DevExpress.XtraEditors.RadioGroup();
            this.rdgOperacao = new DevExpress.XtraEditors.RadioGroup();
            this.lkpGrupos1Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos2Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos3Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgValorBase = new DevExpress.XtraEditors.RadioGroup();
            this.lkpGrupos4Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos5Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos1Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos2Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos3Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValorBase = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupos4Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupos5Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPorcentagemValor = new DevExpress.XtraEditors.LabelControl();
            this.lblOperacao = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupos5 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupos4 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupos3 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupos2 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpFornecedorIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFornecedorFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataAlteracao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataAlteracao = new DevExpress.XtraEditors.DateEdit();
            this.grpAtualizar = new DevExpress.XtraEditors.GroupControl();
            this.chkMargemFator = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrecoFornec = new DevExpress.XtraEditors.CheckEdit();
            this.lblProdDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.chkUltimoCusto = new DevExpress.XtraEditors.CheckEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.chkFator = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPorcentagemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOperacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgValorBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos4Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos4Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedorIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedorFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAlteracao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAlteracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAtualizar)).BeginInit();
            this.grpAtualizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMargemFator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecoFornec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltimoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFator.Properties)).BeginInit();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.btnFazerBackup);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.rdgPorcentagemValor);
            this.pnlPrincipal.Controls.Add(this.rdgOperacao);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos1Ini);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos2Ini);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos3Ini);
            this.pnlPrincipal.Controls.Add(this.rdgValorBase);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos4Ini);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos5Ini);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos1Fin);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos2Fin);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos3Fin);
            this.pnlPrincipal.Controls.Add(this.lblValorBase);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos4Fin);
            this.pnlPrincipal.Controls.Add(this.lkpGrupos5Fin);
            this.pnlPrincipal.Controls.Add(this.lblPorcentagemValor);
            this.pnlPrincipal.Controls.Add(this.lblOperacao);
            this.pnlPrincipal.Controls.Add(this.lblGrupos5);
            this.pnlPrincipal.Controls.Add(this.lblGrupos4);
            this.pnlPrincipal.Controls.Add(this.lblGrupos3);
            this.pnlPrincipal.Controls.Add(this.lblGrupos2);
            this.pnlPrincipal.Controls.Add(this.lblGrupo1);
            this.pnlPrincipal.Controls.Add(this.lblFornecedor);
            this.pnlPrincipal.Controls.Add(this.lkpFornecedorIni);
            this.pnlPrincipal.Controls.Add(this.lkpFornecedorFin);
            this.pnlPrincipal.Controls.Add(this.lblDataAlteracao);
            this.pnlPrincipal.Controls.Add(this.edtDataAlteracao);
            this.pnlPrincipal.Controls.Add(this.grpAtualizar);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(687, 390);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnFazerBackup
            // 
            this.btnFazerBackup.Location = new System.Drawing.Point(579, 298);
            this.btnFazerBackup.Name = "btnFazerBackup";
            this.btnFazerBackup.Size = new System.Drawing.Size(94, 31);
            this.btnFazerBackup.TabIndex = 29;
            this.btnFazerBackup.Text = "Backup";
            this.btnFazerBackup.Click += new System.EventHandler(this.btnFazerBackup_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(388, 186);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl1.Size = new System.Drawing.Size(285, 101);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // rdgPorcentagemValor
            // 
            this.rdgPorcentagemValor.Location = new System.Drawing.Point(97, 259);
            this.rdgPorcentagemValor.Name = "rdgPorcentagemValor";
            this.rdgPorcentagemValor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Porcentagem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Valor")});
            this.rdgPorcentagemValor.Size = new System.Drawing.Size(117, 46);
            this.rdgPorcentagemValor.StyleController = this.styleController;
            this.rdgPorcentagemValor.TabIndex = 24;
            this.rdgPorcentagemValor.SelectedIndexChanged += new System.EventHandler(this.rdgPorcentagemValor_SelectedIndexChanged);
            // 
            // rdgOperacao
            // 
            this.rdgOperacao.Location = new System.Drawing.Point(97, 311);
            this.rdgOperacao.Name = "rdgOperacao";
            this.rdgOperacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Somar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Subtrair"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Igualar")});
            this.rdgOperacao.Size = new System.Drawing.Size(117, 67);
            this.rdgOperacao.StyleController = this.styleController;
            this.rdgOperacao.TabIndex = 26;
            // 
            // lkpGrupos1Ini
            // 
            this.lkpGrupos1Ini.Location = new System.Drawing.Point(97, 60);
            this.lkpGrupos1Ini.Name = "lkpGrupos1Ini";
            this.lkpGrupos1Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos1Ini.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos1Ini.StyleController = this.styleController;
            this.lkpGrupos1Ini.TabIndex = 6;
            this.lkpGrupos1Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1Ini_ButtonClick);
            this.lkpGrupos1Ini.Leave += new System.EventHandler(this.lkpGrupos1Ini_Leave);
            // 
            // lkpGrupos2Ini
            // 
            this.lkpGrupos2Ini.Location = new System.Drawing.Point(97, 85);
            this.lkpGrupos2Ini.Name = "lkpGrupos2Ini";
            this.lkpGrupos2Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos2Ini.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos2Ini.StyleController = this.styleController;
            this.lkpGrupos2Ini.TabIndex = 9;
            this.lkpGrupos2Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2Ini_ButtonClick);
            this.lkpGrupos2Ini.Leave += new System.EventHandler(this.lkpGrupos2Ini_Leave);
            // 
            // lkpGrupos3Ini
            // 
            this.lkpGrupos3Ini.Location = new System.Drawing.Point(97, 110);
            this.lkpGrupos3Ini.Name = "lkpGrupos3Ini";
            this.lkpGrupos3Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos3Ini.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos3Ini.StyleController = this.styleController;
            this.lkpGrupos3Ini.TabIndex = 12;
            this.lkpGrupos3Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3Ini_ButtonClick);
            this.lkpGrupos3Ini.Leave += new System.EventHandler(this.lkpGrupos3Ini_Leave);
            // 
            // rdgValorBase
            // 
            this.rdgValorBase.Location = new System.Drawing.Point(97, 186);
            this.rdgValorBase.Name = "rdgValorBase";
            this.rdgValorBase.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fator"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Último Custo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Preço Fornecedor")});
            this.rdgValorBase.Size = new System.Drawing.Size(117, 67);
            this.rdgValorBase.StyleController = this.styleController;
            this.rdgValorBase.TabIndex = 21;
            // 
            // lkpGrupos4Ini
            // 
            this.lkpGrupos4Ini.Location = new System.Drawing.Point(97, 135);
            this.lkpGrupos4Ini.Name = "lkpGrupos4Ini";
            this.lkpGrupos4Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos4Ini.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos4Ini.StyleController = this.styleController;
            this.lkpGrupos4Ini.TabIndex = 15;
            this.lkpGrupos4Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos4Ini_ButtonClick);
            this.lkpGrupos4Ini.Leave += new System.EventHandler(this.lkpGrupos4Ini_Leave);
            // 
            // lkpGrupos5Ini
            // 
            this.lkpGrupos5Ini.Location = new System.Drawing.Point(97, 160);
            this.lkpGrupos5Ini.Name = "lkpGrupos5Ini";
            this.lkpGrupos5Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos5Ini.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos5Ini.StyleController = this.styleController;
            this.lkpGrupos5Ini.TabIndex = 18;
            this.lkpGrupos5Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos5Ini_ButtonClick);
            this.lkpGrupos5Ini.Leave += new System.EventHandler(this.lkpGrupos5Ini_Leave);
            // 
            // lkpGrupos1Fin
            // 
            this.lkpGrupos1Fin.Location = new System.Drawing.Point(388, 60);
            this.lkpGrupos1Fin.Name = "lkpGrupos1Fin";
            this.lkpGrupos1Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos1Fin.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos1Fin.StyleController = this.styleController;
            this.lkpGrupos1Fin.TabIndex = 7;
            this.lkpGrupos1Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1Fin_ButtonClick);
            this.lkpGrupos1Fin.Leave += new System.EventHandler(this.lkpGrupos1Fin_Leave);
            // 
            // lkpGrupos2Fin
            // 
            this.lkpGrupos2Fin.Location = new System.Drawing.Point(388, 85);
            this.lkpGrupos2Fin.Name = "lkpGrupos2Fin";
            this.lkpGrupos2Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos2Fin.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos2Fin.StyleController = this.styleController;
            this.lkpGrupos2Fin.TabIndex = 10;
            this.lkpGrupos2Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2Fin_ButtonClick);
            this.lkpGrupos2Fin.Leave += new System.EventHandler(this.lkpGrupos2Fin_Leave);
            // 
            // lkpGrupos3Fin
            // 
            this.lkpGrupos3Fin.Location = new System.Drawing.Point(388, 110);
            this.lkpGrupos3Fin.Name = "lkpGrupos3Fin";
            this.lkpGrupos3Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos3Fin.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos3Fin.StyleController = this.styleController;
            this.lkpGrupos3Fin.TabIndex = 13;
            this.lkpGrupos3Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3Fin_ButtonClick);
            this.lkpGrupos3Fin.Leave += new System.EventHandler(this.lkpGrupos3Fin_Leave);
            // 
            // lblValorBase
            // 
            this.lblValorBase.Location = new System.Drawing.Point(12, 213);
            this.lblValorBase.Name = "lblValorBase";
            this.lblValorBase.Size = new System.Drawing.Size(60, 13);
            this.lblValorBase.TabIndex = 20;
            this.lblValorBase.Text = "Valor Base : ";
            // 
            // lkpGrupos4Fin
            // 
            this.lkpGrupos4Fin.Location = new System.Drawing.Point(388, 135);
            this.lkpGrupos4Fin.Name = "lkpGrupos4Fin";
            this.lkpGrupos4Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos4Fin.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos4Fin.StyleController = this.styleController;
            this.lkpGrupos4Fin.TabIndex = 16;
            this.lkpGrupos4Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos4Fin_ButtonClick);
            this.lkpGrupos4Fin.Leave += new System.EventHandler(this.lkpGrupos4Fin_Leave);
            // 
            // lkpGrupos5Fin
            // 
            this.lkpGrupos5Fin.Location = new System.Drawing.Point(388, 160);
            this.lkpGrupos5Fin.Name = "lkpGrupos5Fin";
            this.lkpGrupos5Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos5Fin.Size = new System.Drawing.Size(285, 20);
            this.lkpGrupos5Fin.StyleController = this.styleController;
            this.lkpGrupos5Fin.TabIndex = 19;
            this.lkpGrupos5Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos5Fin_ButtonClick);
            this.lkpGrupos5Fin.Leave += new System.EventHandler(this.lkpGrupos5Fin_Leave);
            // 
            // lblPorcentagemValor
            // 
            this.lblPorcentagemValor.Location = new System.Drawing.Point(12, 276);
            this.lblPorcentagemValor.Name = "lblPorcentagemValor";
            this.lblPorcentagemValor.Size = new System.Drawing.Size(57, 13);
            this.lblPorcentagemValor.TabIndex = 23;
            this.lblPorcentagemValor.Text = "Tipo Valor : ";
            // 
            // lblOperacao
            // 
            this.lblOperacao.Location = new System.Drawing.Point(12, 338);
            this.lblOperacao.Name = "lblOperacao";
            this.lblOperacao.Size = new System.Drawing.Size(57, 13);
            this.lblOperacao.TabIndex = 25;
            this.lblOperacao.Text = "Operação : ";
            // 
            // lblGrupos5
            // 
            this.lblGrupos5.Location = new System.Drawing.Point(12, 164);
            this.lblGrupos5.Name = "lblGrupos5";
            this.lblGrupos5.Size = new System.Drawing.Size(48, 13);
            this.lblGrupos5.TabIndex = 17;
            this.lblGrupos5.Text = "Grupo 5 : ";
            // 
            // lblGrupos4
            // 
            this.lblGrupos4.Location = new System.Drawing.Point(12, 139);
            this.lblGrupos4.Name = "lblGrupos4";
            this.lblGrupos4.Size = new System.Drawing.Size(48, 13);
            this.lblGrupos4.TabIndex = 14;
            this.lblGrupos4.Text = "Grupo 4 : ";
            // 
            // lblGrupos3
            // 
            this.lblGrupos3.Location = new System.Drawing.Point(12, 114);
            this.lblGrupos3.Name = "lblGrupos3";
            this.lblGrupos3.Size = new System.Drawing.Size(48, 13);
            this.lblGrupos3.TabIndex = 11;
            this.lblGrupos3.Text = "Grupo 3 : ";
            // 
            // lblGrupos2
            // 
            this.lblGrupos2.Location = new System.Drawing.Point(12, 89);
            this.lblGrupos2.Name = "lblGrupos2";
            this.lblGrupos2.Size = new System.Drawing.Size(48, 13);
            this.lblGrupos2.TabIndex = 8;
            this.lblGrupos2.Text = "Grupo 2 : ";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(12, 64);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(48, 13);
            this.lblGrupo1.TabIndex = 5;
            this.lblGrupo1.Text = "Grupo 1 : ";
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.Location = new System.Drawing.Point(12, 39);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(62, 13);
            this.lblFornecedor.TabIndex = 2;
            this.lblFornecedor.Text = "Fornecedor :";
            // 
            // lkpFornecedorIni
            // 
            this.lkpFornecedorIni.Location = new System.Drawing.Point(97, 35);
            this.lkpFornecedorIni.Name = "lkpFornecedorIni";
            this.lkpFornecedorIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFornecedorIni.Size = new System.Drawing.Size(285, 20);
            this.lkpFornecedorIni.StyleController = this.styleController;
            this.lkpFornecedorIni.TabIndex = 3;
            this.lkpFornecedorIni.ToolTip = "Pessoa";
            this.lkpFornecedorIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedorIni_ButtonClick);
            this.lkpFornecedorIni.Leave += new System.EventHandler(this.lkpFornecedorIni_Leave);
            // 
            // lkpFornecedorFin
            // 
            this.lkpFornecedorFin.Location = new System.Drawing.Point(388, 35);
            this.lkpFornecedorFin.Name = "lkpFornecedorFin";
            this.lkpFornecedorFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFornecedorFin.Size = new System.Drawing.Size(285, 20);
            this.lkpFornecedorFin.StyleController = this.styleController;
            this.lkpFornecedorFin.TabIndex = 4;
            this.lkpFornecedorFin.ToolTip = "Pessoa";
            this.lkpFornecedorFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedorFin_ButtonClick);
            this.lkpFornecedorFin.Leave += new System.EventHandler(this.lkpFornecedorFin_Leave);
            // 
            // lblDataAlteracao
            // 
            this.lblDataAlteracao.Location = new System.Drawing.Point(12, 14);
            this.lblDataAlteracao.Name = "lblDataAlteracao";
            this.lblDataAlteracao.Size = new System.Drawing.Size(79, 13);
            this.lblDataAlteracao.TabIndex = 0;
            this.lblDataAlteracao.Text = "Data Alteração :";
            // 
            // edtDataAlteracao
            // 
            this.edtDataAlteracao.CausesValidation = false;
            this.edtDataAlteracao.EditValue = null;
            this.edtDataAlteracao.Location = new System.Drawing.Point(97, 10);
            this.edtDataAlteracao.Name = "edtDataAlteracao";
            this.edtDataAlteracao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataAlteracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAlteracao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAlteracao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAlteracao.Size = new System.Drawing.Size(85, 20);
            this.edtDataAlteracao.StyleController = this.styleController;
            this.edtDataAlteracao.TabIndex = 1;
            // 
            // grpAtualizar
            // 
            this.grpAtualizar.Controls.Add(this.chkMargemFator);
            this.grpAtualizar.Controls.Add(this.chkPrecoFornec);
            this.grpAtualizar.Controls.Add(this.lblProdDescontoPerc);
            this.grpAtualizar.Controls.Add(this.chkUltimoCusto);
            this.grpAtualizar.Controls.Add(this.edtValor);
            this.grpAtualizar.Controls.Add(this.chkFator);
            this.grpAtualizar.Location = new System.Drawing.Point(225, 186);
            this.grpAtualizar.Name = "grpAtualizar";
            this.grpAtualizar.Size = new System.Drawing.Size(157, 143);
            this.grpAtualizar.TabIndex = 27;
            this.grpAtualizar.TabStop = true;
            this.grpAtualizar.Text = "Valor a Atualizar";
            // 
            // chkMargemFator
            // 
            this.chkMargemFator.Location = new System.Drawing.Point(10, 89);
            this.chkMargemFator.Name = "chkMargemFator";
            this.chkMargemFator.Properties.Caption = "Margem / Fator";
            this.chkMargemFator.Size = new System.Drawing.Size(97, 20);
            this.chkMargemFator.StyleController = this.styleController;
            this.chkMargemFator.TabIndex = 3;
            // 
            // chkPrecoFornec
            // 
            this.chkPrecoFornec.Location = new System.Drawing.Point(10, 67);
            this.chkPrecoFornec.Name = "chkPrecoFornec";
            this.chkPrecoFornec.Properties.Caption = "Preço Fornecedor";
            this.chkPrecoFornec.Size = new System.Drawing.Size(107, 20);
            this.chkPrecoFornec.StyleController = this.styleController;
            this.chkPrecoFornec.TabIndex = 2;
            // 
            // lblProdDescontoPerc
            // 
            this.lblProdDescontoPerc.Location = new System.Drawing.Point(136, 118);
            this.lblProdDescontoPerc.Name = "lblProdDescontoPerc";
            this.lblProdDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblProdDescontoPerc.TabIndex = 7;
            this.lblProdDescontoPerc.Text = "%";
            this.lblProdDescontoPerc.Visible = false;
            // 
            // chkUltimoCusto
            // 
            this.chkUltimoCusto.Location = new System.Drawing.Point(10, 45);
            this.chkUltimoCusto.Name = "chkUltimoCusto";
            this.chkUltimoCusto.Properties.Caption = "Último Custo";
            this.chkUltimoCusto.Size = new System.Drawing.Size(81, 20);
            this.chkUltimoCusto.StyleController = this.styleController;
            this.chkUltimoCusto.TabIndex = 1;
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(10, 114);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(120, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 5;
            // 
            // chkFator
            // 
            this.chkFator.Location = new System.Drawing.Point(10, 23);
            this.chkFator.Name = "chkFator";
            this.chkFator.Properties.Caption = "Fator";
            this.chkFator.Size = new System.Drawing.Size(47, 20);
            this.chkFator.StyleController = this.styleController;
            this.chkFator.TabIndex = 0;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 390);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(687, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(522, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(602, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotAlteracaoPrecos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(687, 426);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotAlteracaoPrecos";
            this.Text = "Alteração de Preços";
            this.Shown += new System.EventHandler(this.FormRotAlteracaoPrecos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPorcentagemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOperacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgValorBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos4Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos4Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedorIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedorFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAlteracao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAlteracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAtualizar)).EndInit();
            this.grpAtualizar.ResumeLayout(false);
            this.grpAtualizar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMargemFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecoFornec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUltimoCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.DateEdit edtDataAlteracao;
        private DevExpress.XtraEditors.LabelControl lblDataAlteracao;
        private DevExpress.XtraEditors.LabelControl lblFornecedor;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFornecedorIni;
        public DevExpress.XtraEditors.ComboBoxEdit lkpFornecedorFin;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.LabelControl lblGrupos2;
        private DevExpress.XtraEditors.LabelControl lblGrupos3;
        private DevExpress.XtraEditors.LabelControl lblGrupos4;
        private DevExpress.XtraEditors.LabelControl lblGrupos5;
        private DevExpress.XtraEditors.LabelControl lblValorBase;
        private DevExpress.XtraEditors.RadioGroup rdgValorBase;
        private DevExpress.XtraEditors.CheckEdit chkFator;
        private DevExpress.XtraEditors.CheckEdit chkUltimoCusto;
        private DevExpress.XtraEditors.CheckEdit chkPrecoFornec;
        private DevExpress.XtraEditors.RadioGroup rdgPorcentagemValor;
        private DevExpress.XtraEditors.LabelControl lblProdDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.RadioGroup rdgOperacao;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1Ini;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos2Ini;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos3Ini;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos4Ini;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos5Ini;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1Fin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos2Fin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos3Fin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos4Fin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos5Fin;
        private DevExpress.XtraEditors.LabelControl lblPorcentagemValor;
        private DevExpress.XtraEditors.LabelControl lblOperacao;
        private DevExpress.XtraEditors.GroupControl grpAtualizar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit chkMargemFator;
        private DevExpress.XtraEditors.SimpleButton btnFazerBackup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
