namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManEscritorioContabil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManEscritorioContabil));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblNomeFantasia = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.bsEscritorioContabil = new System.Windows.Forms.BindingSource(this.components);
            this.edtEmailContato = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailContato = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.edtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.edtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.edtRamalTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblRamalTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRamalTelefone2 = new DevExpress.XtraEditors.LabelControl();
            this.edtRamalTelefone2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTelefone2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCelular = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailXml = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailXml = new DevExpress.XtraEditors.LabelControl();
            this.edtSocio2 = new DevExpress.XtraEditors.TextEdit();
            this.edtSocio1 = new DevExpress.XtraEditors.TextEdit();
            this.edtContador2 = new DevExpress.XtraEditors.TextEdit();
            this.edtContador1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSocio2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSocio1 = new DevExpress.XtraEditors.LabelControl();
            this.lblContador2 = new DevExpress.XtraEditors.LabelControl();
            this.lblContador1 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            this.edtContato = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscaCnpj = new DevExpress.XtraEditors.SimpleButton();
            this.btnLocalizarEndereco = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEscritorioContabil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRamalTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRamalTelefone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailXml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSocio2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSocio1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContador2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContador1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(336, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(416, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 455);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(501, 2);
            this.panelControlLinhaBottom.TabIndex = 48;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 457);
            this.panelControlBarra.Size = new System.Drawing.Size(501, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(501, 28);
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
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.Location = new System.Drawing.Point(19, 67);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(75, 13);
            this.lblNomeFantasia.TabIndex = 5;
            this.lblNomeFantasia.Text = "Nome Fantasia:";
            // 
            // edtNomeFantasia
            // 
            this.edtNomeFantasia.Location = new System.Drawing.Point(100, 63);
            this.edtNomeFantasia.Name = "edtNomeFantasia";
            this.edtNomeFantasia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNomeFantasia.Properties.Appearance.Options.UseBackColor = true;
            this.edtNomeFantasia.Properties.MaxLength = 100;
            this.edtNomeFantasia.Size = new System.Drawing.Size(380, 20);
            this.edtNomeFantasia.StyleController = this.styleController;
            this.edtNomeFantasia.TabIndex = 6;
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(19, 43);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(56, 13);
            this.lblCnpjCpf.TabIndex = 0;
            this.lblCnpjCpf.Text = "Cnpj / Cpf :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(100, 39);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.Mask.SaveLiteral = false;
            this.edtCnpjCpf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(109, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 1;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // edtEmailContato
            // 
            this.edtEmailContato.EditValue = "";
            this.edtEmailContato.Location = new System.Drawing.Point(100, 279);
            this.edtEmailContato.Name = "edtEmailContato";
            this.edtEmailContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmailContato.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmailContato.Properties.MaxLength = 60;
            this.edtEmailContato.Size = new System.Drawing.Size(380, 20);
            this.edtEmailContato.StyleController = this.styleController;
            this.edtEmailContato.TabIndex = 35;
            this.edtEmailContato.Tag = ".";
            // 
            // lblEmailContato
            // 
            this.lblEmailContato.Location = new System.Drawing.Point(19, 283);
            this.lblEmailContato.Name = "lblEmailContato";
            this.lblEmailContato.Size = new System.Drawing.Size(35, 13);
            this.lblEmailContato.TabIndex = 34;
            this.lblEmailContato.Text = "E-mail :";
            // 
            // edtFax
            // 
            this.edtFax.EditValue = "";
            this.edtFax.Location = new System.Drawing.Point(371, 255);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFax.Properties.Appearance.Options.UseBackColor = true;
            this.edtFax.Properties.Mask.SaveLiteral = false;
            this.edtFax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtFax.Properties.MaxLength = 20;
            this.edtFax.Size = new System.Drawing.Size(109, 20);
            this.edtFax.StyleController = this.styleController;
            this.edtFax.TabIndex = 33;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(323, 259);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 13);
            this.lblFax.TabIndex = 32;
            this.lblFax.Text = "Fax :";
            // 
            // edtTelefone1
            // 
            this.edtTelefone1.EditValue = "";
            this.edtTelefone1.Location = new System.Drawing.Point(100, 231);
            this.edtTelefone1.Name = "edtTelefone1";
            this.edtTelefone1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTelefone1.Properties.Appearance.Options.UseBackColor = true;
            this.edtTelefone1.Properties.Mask.SaveLiteral = false;
            this.edtTelefone1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtTelefone1.Properties.MaxLength = 20;
            this.edtTelefone1.Size = new System.Drawing.Size(109, 20);
            this.edtTelefone1.StyleController = this.styleController;
            this.edtTelefone1.TabIndex = 23;
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.Location = new System.Drawing.Point(19, 235);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(58, 13);
            this.lblTelefone1.TabIndex = 22;
            this.lblTelefone1.Text = "Telefone 1 :";
            // 
            // edtComplemento
            // 
            this.edtComplemento.EditValue = "";
            this.edtComplemento.Location = new System.Drawing.Point(249, 159);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.edtComplemento.Properties.MaxLength = 60;
            this.edtComplemento.Size = new System.Drawing.Size(231, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 17;
            // 
            // lblComplemento
            // 
            this.lblComplemento.Location = new System.Drawing.Point(174, 163);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblComplemento.TabIndex = 16;
            this.lblComplemento.Text = "Complemento :";
            // 
            // edtBairro
            // 
            this.edtBairro.EditValue = "";
            this.edtBairro.Location = new System.Drawing.Point(100, 183);
            this.edtBairro.Name = "edtBairro";
            this.edtBairro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtBairro.Properties.Appearance.Options.UseBackColor = true;
            this.edtBairro.Properties.MaxLength = 60;
            this.edtBairro.Size = new System.Drawing.Size(380, 20);
            this.edtBairro.StyleController = this.styleController;
            this.edtBairro.TabIndex = 19;
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(19, 187);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(32, 13);
            this.lblBairro.TabIndex = 18;
            this.lblBairro.Text = "Bairro:";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(100, 159);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumero.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumero.Properties.MaxLength = 20;
            this.edtNumero.Size = new System.Drawing.Size(68, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 15;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(19, 163);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 14;
            this.lblNumero.Text = "Número :";
            // 
            // edtEndereco
            // 
            this.edtEndereco.EditValue = "";
            this.edtEndereco.Location = new System.Drawing.Point(100, 135);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.edtEndereco.Properties.MaxLength = 60;
            this.edtEndereco.Size = new System.Drawing.Size(380, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 13;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(19, 139);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblEndereco.TabIndex = 12;
            this.lblEndereco.Text = "Endereço :";
            // 
            // edtCep
            // 
            this.edtCep.EditValue = "";
            this.edtCep.Location = new System.Drawing.Point(100, 111);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCep.Properties.Appearance.Options.UseBackColor = true;
            this.edtCep.Properties.Mask.EditMask = "#####-###";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtCep.Properties.MaxLength = 9;
            this.edtCep.Size = new System.Drawing.Size(68, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 10;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(19, 115);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 9;
            this.lblCep.Text = "CEP :";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(100, 207);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Size = new System.Drawing.Size(380, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 21;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(19, 211);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 20;
            this.lblCidade.Text = "Cidade :";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Location = new System.Drawing.Point(19, 91);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(67, 13);
            this.lblRazaoSocial.TabIndex = 7;
            this.lblRazaoSocial.Text = "Razão Social :";
            // 
            // edtRazaoSocial
            // 
            this.edtRazaoSocial.Location = new System.Drawing.Point(100, 87);
            this.edtRazaoSocial.Name = "edtRazaoSocial";
            this.edtRazaoSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRazaoSocial.Properties.Appearance.Options.UseBackColor = true;
            this.edtRazaoSocial.Properties.MaxLength = 100;
            this.edtRazaoSocial.Size = new System.Drawing.Size(380, 20);
            this.edtRazaoSocial.StyleController = this.styleController;
            this.edtRazaoSocial.TabIndex = 8;
            // 
            // edtRamalTelefone1
            // 
            this.edtRamalTelefone1.EditValue = "";
            this.edtRamalTelefone1.Location = new System.Drawing.Point(271, 231);
            this.edtRamalTelefone1.Name = "edtRamalTelefone1";
            this.edtRamalTelefone1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRamalTelefone1.Properties.Appearance.Options.UseBackColor = true;
            this.edtRamalTelefone1.Properties.Mask.SaveLiteral = false;
            this.edtRamalTelefone1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtRamalTelefone1.Properties.MaxLength = 20;
            this.edtRamalTelefone1.Size = new System.Drawing.Size(40, 20);
            this.edtRamalTelefone1.StyleController = this.styleController;
            this.edtRamalTelefone1.TabIndex = 25;
            // 
            // lblRamalTelefone1
            // 
            this.lblRamalTelefone1.Location = new System.Drawing.Point(221, 235);
            this.lblRamalTelefone1.Name = "lblRamalTelefone1";
            this.lblRamalTelefone1.Size = new System.Drawing.Size(45, 13);
            this.lblRamalTelefone1.TabIndex = 24;
            this.lblRamalTelefone1.Text = "Ramal 1 :";
            // 
            // lblRamalTelefone2
            // 
            this.lblRamalTelefone2.Location = new System.Drawing.Point(221, 259);
            this.lblRamalTelefone2.Name = "lblRamalTelefone2";
            this.lblRamalTelefone2.Size = new System.Drawing.Size(45, 13);
            this.lblRamalTelefone2.TabIndex = 30;
            this.lblRamalTelefone2.Text = "Ramal 2 :";
            // 
            // edtRamalTelefone2
            // 
            this.edtRamalTelefone2.EditValue = "";
            this.edtRamalTelefone2.Location = new System.Drawing.Point(271, 255);
            this.edtRamalTelefone2.Name = "edtRamalTelefone2";
            this.edtRamalTelefone2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtRamalTelefone2.Properties.Appearance.Options.UseBackColor = true;
            this.edtRamalTelefone2.Properties.Mask.SaveLiteral = false;
            this.edtRamalTelefone2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtRamalTelefone2.Properties.MaxLength = 20;
            this.edtRamalTelefone2.Size = new System.Drawing.Size(40, 20);
            this.edtRamalTelefone2.StyleController = this.styleController;
            this.edtRamalTelefone2.TabIndex = 31;
            // 
            // edtTelefone2
            // 
            this.edtTelefone2.EditValue = "";
            this.edtTelefone2.Location = new System.Drawing.Point(100, 255);
            this.edtTelefone2.Name = "edtTelefone2";
            this.edtTelefone2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTelefone2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTelefone2.Properties.Mask.SaveLiteral = false;
            this.edtTelefone2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtTelefone2.Properties.MaxLength = 20;
            this.edtTelefone2.Size = new System.Drawing.Size(109, 20);
            this.edtTelefone2.StyleController = this.styleController;
            this.edtTelefone2.TabIndex = 29;
            // 
            // lblTelefone2
            // 
            this.lblTelefone2.Location = new System.Drawing.Point(19, 259);
            this.lblTelefone2.Name = "lblTelefone2";
            this.lblTelefone2.Size = new System.Drawing.Size(58, 13);
            this.lblTelefone2.TabIndex = 28;
            this.lblTelefone2.Text = "Telefone 2 :";
            // 
            // edtCelular
            // 
            this.edtCelular.EditValue = "";
            this.edtCelular.Location = new System.Drawing.Point(371, 231);
            this.edtCelular.Name = "edtCelular";
            this.edtCelular.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCelular.Properties.Appearance.Options.UseBackColor = true;
            this.edtCelular.Properties.Mask.SaveLiteral = false;
            this.edtCelular.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtCelular.Properties.MaxLength = 20;
            this.edtCelular.Size = new System.Drawing.Size(109, 20);
            this.edtCelular.StyleController = this.styleController;
            this.edtCelular.TabIndex = 27;
            // 
            // lblCelular
            // 
            this.lblCelular.Location = new System.Drawing.Point(323, 235);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(40, 13);
            this.lblCelular.TabIndex = 26;
            this.lblCelular.Text = "Celular :";
            // 
            // edtEmailXml
            // 
            this.edtEmailXml.EditValue = "";
            this.edtEmailXml.Location = new System.Drawing.Point(100, 303);
            this.edtEmailXml.Name = "edtEmailXml";
            this.edtEmailXml.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEmailXml.Properties.Appearance.Options.UseBackColor = true;
            this.edtEmailXml.Properties.MaxLength = 60;
            this.edtEmailXml.Size = new System.Drawing.Size(380, 20);
            this.edtEmailXml.StyleController = this.styleController;
            this.edtEmailXml.TabIndex = 37;
            this.edtEmailXml.Tag = ".";
            // 
            // lblEmailXml
            // 
            this.lblEmailXml.Location = new System.Drawing.Point(19, 307);
            this.lblEmailXml.Name = "lblEmailXml";
            this.lblEmailXml.Size = new System.Drawing.Size(54, 13);
            this.lblEmailXml.TabIndex = 36;
            this.lblEmailXml.Text = "E-mail Xml :";
            // 
            // edtSocio2
            // 
            this.edtSocio2.EditValue = "";
            this.edtSocio2.Location = new System.Drawing.Point(100, 375);
            this.edtSocio2.Name = "edtSocio2";
            this.edtSocio2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSocio2.Properties.Appearance.Options.UseBackColor = true;
            this.edtSocio2.Properties.MaxLength = 60;
            this.edtSocio2.Size = new System.Drawing.Size(380, 20);
            this.edtSocio2.StyleController = this.styleController;
            this.edtSocio2.TabIndex = 43;
            this.edtSocio2.Tag = ".";
            // 
            // edtSocio1
            // 
            this.edtSocio1.EditValue = "";
            this.edtSocio1.Location = new System.Drawing.Point(100, 351);
            this.edtSocio1.Name = "edtSocio1";
            this.edtSocio1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSocio1.Properties.Appearance.Options.UseBackColor = true;
            this.edtSocio1.Properties.MaxLength = 60;
            this.edtSocio1.Size = new System.Drawing.Size(380, 20);
            this.edtSocio1.StyleController = this.styleController;
            this.edtSocio1.TabIndex = 41;
            this.edtSocio1.Tag = ".";
            // 
            // edtContador2
            // 
            this.edtContador2.EditValue = "";
            this.edtContador2.Location = new System.Drawing.Point(100, 424);
            this.edtContador2.Name = "edtContador2";
            this.edtContador2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContador2.Properties.Appearance.Options.UseBackColor = true;
            this.edtContador2.Properties.MaxLength = 60;
            this.edtContador2.Size = new System.Drawing.Size(380, 20);
            this.edtContador2.StyleController = this.styleController;
            this.edtContador2.TabIndex = 47;
            this.edtContador2.Tag = ".";
            // 
            // edtContador1
            // 
            this.edtContador1.EditValue = "";
            this.edtContador1.Location = new System.Drawing.Point(100, 399);
            this.edtContador1.Name = "edtContador1";
            this.edtContador1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContador1.Properties.Appearance.Options.UseBackColor = true;
            this.edtContador1.Properties.MaxLength = 60;
            this.edtContador1.Size = new System.Drawing.Size(380, 20);
            this.edtContador1.StyleController = this.styleController;
            this.edtContador1.TabIndex = 45;
            this.edtContador1.Tag = ".";
            // 
            // lblSocio2
            // 
            this.lblSocio2.Location = new System.Drawing.Point(19, 379);
            this.lblSocio2.Name = "lblSocio2";
            this.lblSocio2.Size = new System.Drawing.Size(41, 13);
            this.lblSocio2.TabIndex = 42;
            this.lblSocio2.Text = "Sócio 2 :";
            // 
            // lblSocio1
            // 
            this.lblSocio1.Location = new System.Drawing.Point(19, 355);
            this.lblSocio1.Name = "lblSocio1";
            this.lblSocio1.Size = new System.Drawing.Size(41, 13);
            this.lblSocio1.TabIndex = 40;
            this.lblSocio1.Text = "Sócio 1 :";
            // 
            // lblContador2
            // 
            this.lblContador2.Location = new System.Drawing.Point(19, 428);
            this.lblContador2.Name = "lblContador2";
            this.lblContador2.Size = new System.Drawing.Size(61, 13);
            this.lblContador2.TabIndex = 46;
            this.lblContador2.Text = "Contador 2 :";
            // 
            // lblContador1
            // 
            this.lblContador1.Location = new System.Drawing.Point(19, 403);
            this.lblContador1.Name = "lblContador1";
            this.lblContador1.Size = new System.Drawing.Size(61, 13);
            this.lblContador1.TabIndex = 44;
            this.lblContador1.Text = "Contador 1 :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.EditValue = "";
            this.edtCodigo.Location = new System.Drawing.Point(412, 39);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.edtCodigo.Properties.Mask.SaveLiteral = false;
            this.edtCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(68, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 4;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(365, 43);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 3;
            this.lblCodigo.Text = "Código :";
            // 
            // lblContato
            // 
            this.lblContato.Location = new System.Drawing.Point(19, 331);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(46, 13);
            this.lblContato.TabIndex = 38;
            this.lblContato.Text = "Contato :";
            // 
            // edtContato
            // 
            this.edtContato.EditValue = "";
            this.edtContato.Location = new System.Drawing.Point(100, 327);
            this.edtContato.Name = "edtContato";
            this.edtContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContato.Properties.Appearance.Options.UseBackColor = true;
            this.edtContato.Properties.MaxLength = 60;
            this.edtContato.Size = new System.Drawing.Size(380, 20);
            this.edtContato.StyleController = this.styleController;
            this.edtContato.TabIndex = 39;
            this.edtContato.Tag = ".";
            // 
            // btnBuscaCnpj
            // 
            this.btnBuscaCnpj.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnBuscaCnpj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscaCnpj.Location = new System.Drawing.Point(211, 39);
            this.btnBuscaCnpj.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuscaCnpj.Name = "btnBuscaCnpj";
            this.btnBuscaCnpj.Size = new System.Drawing.Size(21, 20);
            this.btnBuscaCnpj.TabIndex = 2;
            this.btnBuscaCnpj.TabStop = false;
            this.btnBuscaCnpj.Tag = "-1";
            this.btnBuscaCnpj.ToolTip = "Buscar Informações do CNPJ na Receita";
            this.btnBuscaCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBuscaCnpj.Click += new System.EventHandler(this.btnBuscaCnpj_Click);
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnLocalizarEndereco.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(170, 111);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(21, 20);
            this.btnLocalizarEndereco.TabIndex = 11;
            this.btnLocalizarEndereco.TabStop = false;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do endereço pelo CEP informado";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // FormManEscritorioContabil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(501, 493);
            this.Controls.Add(this.btnLocalizarEndereco);
            this.Controls.Add(this.btnBuscaCnpj);
            this.Controls.Add(this.lblContato);
            this.Controls.Add(this.edtContato);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblContador2);
            this.Controls.Add(this.lblContador1);
            this.Controls.Add(this.lblSocio2);
            this.Controls.Add(this.lblSocio1);
            this.Controls.Add(this.edtContador2);
            this.Controls.Add(this.edtContador1);
            this.Controls.Add(this.edtSocio2);
            this.Controls.Add(this.edtSocio1);
            this.Controls.Add(this.edtEmailXml);
            this.Controls.Add(this.lblEmailXml);
            this.Controls.Add(this.edtCelular);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.lblRamalTelefone2);
            this.Controls.Add(this.edtRamalTelefone2);
            this.Controls.Add(this.edtTelefone2);
            this.Controls.Add(this.lblTelefone2);
            this.Controls.Add(this.lblRamalTelefone1);
            this.Controls.Add(this.edtRamalTelefone1);
            this.Controls.Add(this.lblRazaoSocial);
            this.Controls.Add(this.edtRazaoSocial);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.lblNomeFantasia);
            this.Controls.Add(this.edtNomeFantasia);
            this.Controls.Add(this.edtEmailContato);
            this.Controls.Add(this.lblEmailContato);
            this.Controls.Add(this.edtTelefone1);
            this.Controls.Add(this.lblCep);
            this.Controls.Add(this.edtCnpjCpf);
            this.Controls.Add(this.edtCep);
            this.Controls.Add(this.edtFax);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.edtEndereco);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.lblTelefone1);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.edtComplemento);
            this.Controls.Add(this.lblComplemento);
            this.Controls.Add(this.edtBairro);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNumero);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManEscritorioContabil";
            this.Text = "Escritório Contábil";
            this.Load += new System.EventHandler(this.FormManEscritorioContabil_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lblBairro, 0);
            this.Controls.SetChildIndex(this.edtBairro, 0);
            this.Controls.SetChildIndex(this.lblComplemento, 0);
            this.Controls.SetChildIndex(this.edtComplemento, 0);
            this.Controls.SetChildIndex(this.lblEndereco, 0);
            this.Controls.SetChildIndex(this.lblTelefone1, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpf, 0);
            this.Controls.SetChildIndex(this.edtEndereco, 0);
            this.Controls.SetChildIndex(this.lblFax, 0);
            this.Controls.SetChildIndex(this.edtFax, 0);
            this.Controls.SetChildIndex(this.edtCep, 0);
            this.Controls.SetChildIndex(this.edtCnpjCpf, 0);
            this.Controls.SetChildIndex(this.lblCep, 0);
            this.Controls.SetChildIndex(this.edtTelefone1, 0);
            this.Controls.SetChildIndex(this.lblEmailContato, 0);
            this.Controls.SetChildIndex(this.edtEmailContato, 0);
            this.Controls.SetChildIndex(this.edtNomeFantasia, 0);
            this.Controls.SetChildIndex(this.lblNomeFantasia, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.edtRazaoSocial, 0);
            this.Controls.SetChildIndex(this.lblRazaoSocial, 0);
            this.Controls.SetChildIndex(this.edtRamalTelefone1, 0);
            this.Controls.SetChildIndex(this.lblRamalTelefone1, 0);
            this.Controls.SetChildIndex(this.lblTelefone2, 0);
            this.Controls.SetChildIndex(this.edtTelefone2, 0);
            this.Controls.SetChildIndex(this.edtRamalTelefone2, 0);
            this.Controls.SetChildIndex(this.lblRamalTelefone2, 0);
            this.Controls.SetChildIndex(this.lblCelular, 0);
            this.Controls.SetChildIndex(this.edtCelular, 0);
            this.Controls.SetChildIndex(this.lblEmailXml, 0);
            this.Controls.SetChildIndex(this.edtEmailXml, 0);
            this.Controls.SetChildIndex(this.edtSocio1, 0);
            this.Controls.SetChildIndex(this.edtSocio2, 0);
            this.Controls.SetChildIndex(this.edtContador1, 0);
            this.Controls.SetChildIndex(this.edtContador2, 0);
            this.Controls.SetChildIndex(this.lblSocio1, 0);
            this.Controls.SetChildIndex(this.lblSocio2, 0);
            this.Controls.SetChildIndex(this.lblContador1, 0);
            this.Controls.SetChildIndex(this.lblContador2, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.edtContato, 0);
            this.Controls.SetChildIndex(this.lblContato, 0);
            this.Controls.SetChildIndex(this.btnBuscaCnpj, 0);
            this.Controls.SetChildIndex(this.btnLocalizarEndereco, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEscritorioContabil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRamalTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRamalTelefone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailXml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSocio2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSocio1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContador2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContador1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNomeFantasia;
        private DevExpress.XtraEditors.TextEdit edtNomeFantasia;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private System.Windows.Forms.BindingSource bsEscritorioContabil;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.TextEdit edtBairro;
        private DevExpress.XtraEditors.TextEdit edtComplemento;
        private DevExpress.XtraEditors.LabelControl lblComplemento;
        private DevExpress.XtraEditors.TextEdit edtTelefone1;
        private DevExpress.XtraEditors.LabelControl lblTelefone1;
        private DevExpress.XtraEditors.TextEdit edtFax;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.TextEdit edtEmailContato;
        private DevExpress.XtraEditors.LabelControl lblEmailContato;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.TextEdit edtRazaoSocial;
        private DevExpress.XtraEditors.TextEdit edtRamalTelefone1;
        private DevExpress.XtraEditors.LabelControl lblRamalTelefone1;
        private DevExpress.XtraEditors.LabelControl lblRamalTelefone2;
        private DevExpress.XtraEditors.TextEdit edtRamalTelefone2;
        private DevExpress.XtraEditors.TextEdit edtTelefone2;
        private DevExpress.XtraEditors.LabelControl lblTelefone2;
        private DevExpress.XtraEditors.TextEdit edtCelular;
        private DevExpress.XtraEditors.LabelControl lblCelular;
        private DevExpress.XtraEditors.TextEdit edtEmailXml;
        private DevExpress.XtraEditors.LabelControl lblEmailXml;
        private DevExpress.XtraEditors.TextEdit edtSocio2;
        private DevExpress.XtraEditors.TextEdit edtSocio1;
        private DevExpress.XtraEditors.TextEdit edtContador2;
        private DevExpress.XtraEditors.TextEdit edtContador1;
        private DevExpress.XtraEditors.LabelControl lblSocio2;
        private DevExpress.XtraEditors.LabelControl lblSocio1;
        private DevExpress.XtraEditors.LabelControl lblContador2;
        private DevExpress.XtraEditors.LabelControl lblContador1;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl lblContato;
        private DevExpress.XtraEditors.TextEdit edtContato;
        public DevExpress.XtraEditors.SimpleButton btnBuscaCnpj;
        public DevExpress.XtraEditors.SimpleButton btnLocalizarEndereco;
    }
}
