namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTributacaoCnpj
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfDestino = new DevExpress.XtraEditors.LookUpEdit();
            this.edtCnpj = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTributacaoFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtSimplesCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.bsTributacaoCnpj = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTributacaoAplic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfOrigem = new DevExpress.XtraEditors.LookUpEdit();
            this.edtSimplesCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCfopNContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtNContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.grpCfopContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoCnpj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).BeginInit();
            this.grpCfopNContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).BeginInit();
            this.grpCfopContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(334, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(414, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 415);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(499, 2);
            this.panelControlLinhaBottom.TabIndex = 21;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 417);
            this.panelControlBarra.Size = new System.Drawing.Size(499, 36);
            this.panelControlBarra.TabIndex = 22;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(499, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Modelo :";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(129, 44);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpModelo.Size = new System.Drawing.Size(351, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 1;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Filial  :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(129, 70);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(351, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "UF Destino : ";
            // 
            // lkpUfDestino
            // 
            this.lkpUfDestino.Location = new System.Drawing.Point(129, 122);
            this.lkpUfDestino.Name = "lkpUfDestino";
            this.lkpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpUfDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfDestino.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfDestino.Properties.NullText = "";
            this.lkpUfDestino.Properties.ValueMember = "Handle";
            this.lkpUfDestino.Size = new System.Drawing.Size(351, 20);
            this.lkpUfDestino.StyleController = this.styleController;
            this.lkpUfDestino.TabIndex = 7;
            this.lkpUfDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSigla_ButtonClick);
            this.lkpUfDestino.Validated += new System.EventHandler(this.lkpSigla_Validated);
            // 
            // edtCnpj
            // 
            this.edtCnpj.Location = new System.Drawing.Point(129, 148);
            this.edtCnpj.Name = "edtCnpj";
            this.edtCnpj.Properties.MaxLength = 18;
            this.edtCnpj.Size = new System.Drawing.Size(351, 20);
            this.edtCnpj.StyleController = this.styleController;
            this.edtCnpj.TabIndex = 9;
            this.edtCnpj.Leave += new System.EventHandler(this.edtCnpj_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(17, 152);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(32, 13);
            this.lblCnpjCpf.TabIndex = 8;
            this.lblCnpjCpf.Text = "CNPJ :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 178);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(129, 174);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(351, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 11;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 204);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tributação Fórmula :";
            // 
            // lkpTributacaoFormula
            // 
            this.lkpTributacaoFormula.Location = new System.Drawing.Point(129, 200);
            this.lkpTributacaoFormula.Name = "lkpTributacaoFormula";
            this.lkpTributacaoFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpTributacaoFormula.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoFormula.StyleController = this.styleController;
            this.lkpTributacaoFormula.TabIndex = 13;
            this.lkpTributacaoFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoFormula_ButtonClick);
            this.lkpTributacaoFormula.Validated += new System.EventHandler(this.lkpTributacaoFormula_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 256);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Simples CFOP :";
            // 
            // edtSimplesCfopDesc
            // 
            this.edtSimplesCfopDesc.Location = new System.Drawing.Point(201, 252);
            this.edtSimplesCfopDesc.Name = "edtSimplesCfopDesc";
            this.edtSimplesCfopDesc.Properties.MaxLength = 50;
            this.edtSimplesCfopDesc.Properties.ReadOnly = true;
            this.edtSimplesCfopDesc.Size = new System.Drawing.Size(279, 20);
            this.edtSimplesCfopDesc.StyleController = this.styleController;
            this.edtSimplesCfopDesc.TabIndex = 18;
            this.edtSimplesCfopDesc.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 230);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(106, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Tributação Aplicação :";
            // 
            // lkpTributacaoAplic
            // 
            this.lkpTributacaoAplic.Location = new System.Drawing.Point(129, 226);
            this.lkpTributacaoAplic.Name = "lkpTributacaoAplic";
            this.lkpTributacaoAplic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpTributacaoAplic.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoAplic.StyleController = this.styleController;
            this.lkpTributacaoAplic.TabIndex = 15;
            this.lkpTributacaoAplic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoAplic_ButtonClick);
            this.lkpTributacaoAplic.Validated += new System.EventHandler(this.lkpTributacaoAplic_Validated);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "UF Origem  : ";
            // 
            // lkpUfOrigem
            // 
            this.lkpUfOrigem.Location = new System.Drawing.Point(129, 96);
            this.lkpUfOrigem.Name = "lkpUfOrigem";
            this.lkpUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpUfOrigem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfOrigem.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfOrigem.Properties.NullText = "";
            this.lkpUfOrigem.Properties.ValueMember = "Handle";
            this.lkpUfOrigem.Size = new System.Drawing.Size(351, 20);
            this.lkpUfOrigem.StyleController = this.styleController;
            this.lkpUfOrigem.TabIndex = 5;
            this.lkpUfOrigem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUfOrigem_ButtonClick);
            this.lkpUfOrigem.Validated += new System.EventHandler(this.lkpUfOrigem_Validated);
            // 
            // edtSimplesCfop
            // 
            this.edtSimplesCfop.EditValue = "";
            this.edtSimplesCfop.Location = new System.Drawing.Point(129, 252);
            this.edtSimplesCfop.Name = "edtSimplesCfop";
            this.edtSimplesCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.edtSimplesCfop.Size = new System.Drawing.Size(66, 20);
            this.edtSimplesCfop.StyleController = this.styleController;
            this.edtSimplesCfop.TabIndex = 17;
            this.edtSimplesCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSimplesCfop_ButtonClick);
            this.edtSimplesCfop.Leave += new System.EventHandler(this.edtSimplesCfop_Leave);
            // 
            // grpCfopNContrib
            // 
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfop);
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfopDesc);
            this.grpCfopNContrib.Location = new System.Drawing.Point(17, 344);
            this.grpCfopNContrib.Name = "grpCfopNContrib";
            this.grpCfopNContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopNContrib.TabIndex = 20;
            this.grpCfopNContrib.Text = "CFOP Não Contribuinte";
            // 
            // edtNContribCfop
            // 
            this.edtNContribCfop.EditValue = "";
            this.edtNContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtNContribCfop.Name = "edtNContribCfop";
            this.edtNContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.edtNContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtNContribCfop.StyleController = this.styleController;
            this.edtNContribCfop.TabIndex = 0;
            this.edtNContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtNContribCfop_ButtonClick);
            this.edtNContribCfop.Leave += new System.EventHandler(this.edtNContribCfop_Leave);
            // 
            // edtNContribCfopDesc
            // 
            this.edtNContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtNContribCfopDesc.Name = "edtNContribCfopDesc";
            this.edtNContribCfopDesc.Properties.MaxLength = 50;
            this.edtNContribCfopDesc.Properties.ReadOnly = true;
            this.edtNContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtNContribCfopDesc.StyleController = this.styleController;
            this.edtNContribCfopDesc.TabIndex = 1;
            this.edtNContribCfopDesc.TabStop = false;
            // 
            // grpCfopContrib
            // 
            this.grpCfopContrib.Controls.Add(this.edtContribCfop);
            this.grpCfopContrib.Controls.Add(this.edtContribCfopDesc);
            this.grpCfopContrib.Location = new System.Drawing.Point(17, 279);
            this.grpCfopContrib.Name = "grpCfopContrib";
            this.grpCfopContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopContrib.TabIndex = 19;
            this.grpCfopContrib.Text = "CFOP Contribuinte";
            // 
            // edtContribCfop
            // 
            this.edtContribCfop.EditValue = "";
            this.edtContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtContribCfop.Name = "edtContribCfop";
            this.edtContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.edtContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtContribCfop.StyleController = this.styleController;
            this.edtContribCfop.TabIndex = 0;
            this.edtContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtContribCfop_ButtonClick);
            this.edtContribCfop.Leave += new System.EventHandler(this.edtContribCfop_Leave);
            // 
            // edtContribCfopDesc
            // 
            this.edtContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtContribCfopDesc.Name = "edtContribCfopDesc";
            this.edtContribCfopDesc.Properties.MaxLength = 50;
            this.edtContribCfopDesc.Properties.ReadOnly = true;
            this.edtContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtContribCfopDesc.StyleController = this.styleController;
            this.edtContribCfopDesc.TabIndex = 1;
            this.edtContribCfopDesc.TabStop = false;
            // 
            // FormManTributacaoCnpj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(499, 453);
            this.Controls.Add(this.grpCfopNContrib);
            this.Controls.Add(this.grpCfopContrib);
            this.Controls.Add(this.edtSimplesCfop);
            this.Controls.Add(this.lkpUfOrigem);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lkpTributacaoAplic);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edtSimplesCfopDesc);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpTributacaoFormula);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.edtCnpj);
            this.Controls.Add(this.lkpUfDestino);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpModelo);
            this.Name = "FormManTributacaoCnpj";
            this.nameForm = "FormMan";
            this.Text = "Tributação CNPJ";
            this.Shown += new System.EventHandler(this.FormManTributacaoCnpj_Shown);
            this.Controls.SetChildIndex(this.lkpModelo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpUfDestino, 0);
            this.Controls.SetChildIndex(this.edtCnpj, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpf, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoFormula, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfopDesc, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoAplic, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.lkpUfOrigem, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfop, 0);
            this.Controls.SetChildIndex(this.grpCfopContrib, 0);
            this.Controls.SetChildIndex(this.grpCfopNContrib, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoCnpj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).EndInit();
            this.grpCfopNContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).EndInit();
            this.grpCfopContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpModelo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lkpUfDestino;
        private DevExpress.XtraEditors.TextEdit edtCnpj;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTributacaoFormula;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtSimplesCfopDesc;
        private System.Windows.Forms.BindingSource bsTributacaoCnpj;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTributacaoAplic;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lkpUfOrigem;
        protected DevExpress.XtraEditors.ComboBoxEdit edtSimplesCfop;
        private DevExpress.XtraEditors.GroupControl grpCfopNContrib;
        protected DevExpress.XtraEditors.ComboBoxEdit edtNContribCfop;
        private DevExpress.XtraEditors.TextEdit edtNContribCfopDesc;
        private DevExpress.XtraEditors.GroupControl grpCfopContrib;
        protected DevExpress.XtraEditors.ComboBoxEdit edtContribCfop;
        private DevExpress.XtraEditors.TextEdit edtContribCfopDesc;        
    }
}
