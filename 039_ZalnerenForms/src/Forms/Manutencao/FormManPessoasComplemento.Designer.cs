namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoasComplemento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoasComplemento));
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
            this.bsEnderecos = new System.Windows.Forms.BindingSource(this.components);
            this.bsAuxEnderecos = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkCobranca = new DevExpress.XtraEditors.CheckEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbbClassificacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lkpLogradouro = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtProximidade = new DevExpress.XtraEditors.TextEdit();
            this.edtObs1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtIERg = new DevExpress.XtraEditors.TextEdit();
            this.lblIeRg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroCompl = new DevExpress.XtraEditors.TextEdit();
            this.edtCadProRural = new DevExpress.XtraEditors.TextEdit();
            this.lblCadProRural = new DevExpress.XtraEditors.LabelControl();
            this.btnLocalizarEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtBanco = new DevExpress.XtraEditors.TextEdit();
            this.edtAgencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtDigitoAg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtConta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtDigitoCC = new DevExpress.XtraEditors.TextEdit();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.lkpBairro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtKm = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroTelefone = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnderecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAuxEnderecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCobranca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProximidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCompl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCadProRural.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitoAg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitoCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTelefone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(397, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(477, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 372);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(562, 2);
            this.panelControlLinhaBottom.TabIndex = 60;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(562, 36);
            this.panelControlBarra.TabIndex = 44;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(562, 28);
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
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(93, 66);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 60;
            this.edtDescricao.Size = new System.Drawing.Size(456, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 70);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Descricão :";
            // 
            // chkCobranca
            // 
            this.chkCobranca.Location = new System.Drawing.Point(477, 92);
            this.chkCobranca.Name = "chkCobranca";
            this.chkCobranca.Properties.Caption = "Cobrança";
            this.chkCobranca.Size = new System.Drawing.Size(67, 19);
            this.chkCobranca.StyleController = this.styleController;
            this.chkCobranca.TabIndex = 10;
            // 
            // chkInativo
            // 
            this.chkInativo.EditValue = true;
            this.chkInativo.Location = new System.Drawing.Point(412, 92);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Properties.ValueChecked = false;
            this.chkInativo.Properties.ValueUnchecked = true;
            this.chkInativo.Size = new System.Drawing.Size(55, 19);
            this.chkInativo.StyleController = this.styleController;
            this.chkInativo.TabIndex = 9;
            // 
            // edtCep
            // 
            this.edtCep.Location = new System.Drawing.Point(93, 91);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 10;
            this.edtCep.Size = new System.Drawing.Size(95, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 95);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "CEP :";
            // 
            // cbbClassificacao
            // 
            this.cbbClassificacao.Location = new System.Drawing.Point(286, 91);
            this.cbbClassificacao.Name = "cbbClassificacao";
            this.cbbClassificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbClassificacao.Properties.Items.AddRange(new object[] {
            "Residencial",
            "Comercial",
            "L.Entrega",
            "L.Retirada",
            "Outros"});
            this.cbbClassificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbClassificacao.Size = new System.Drawing.Size(118, 20);
            this.cbbClassificacao.StyleController = this.styleController;
            this.cbbClassificacao.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(212, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Classificação :";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(194, 116);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(355, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 13;
            this.edtEndereco.Leave += new System.EventHandler(this.edtEndereco_Leave);
            // 
            // lkpLogradouro
            // 
            this.lkpLogradouro.Location = new System.Drawing.Point(93, 116);
            this.lkpLogradouro.Name = "lkpLogradouro";
            this.lkpLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLogradouro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpLogradouro.Properties.DisplayMember = "Descricao";
            this.lkpLogradouro.Properties.NullText = "";
            this.lkpLogradouro.Properties.ShowHeader = false;
            this.lkpLogradouro.Properties.ValueMember = "Handle";
            this.lkpLogradouro.Size = new System.Drawing.Size(95, 20);
            this.lkpLogradouro.StyleController = this.styleController;
            this.lkpLogradouro.TabIndex = 12;
            this.lkpLogradouro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLogradouro_ButtonClick);
            this.lkpLogradouro.Validated += new System.EventHandler(this.lkpLogradouro_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Endereço :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(435, 141);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 5;
            this.edtNumero.Size = new System.Drawing.Size(52, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 17;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            this.edtNumero.Leave += new System.EventHandler(this.edtNumero_Leave);
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(93, 141);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(311, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 145);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Complemento :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(410, 145);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Nº :";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 195);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "Bairro :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 170);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Cidade :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 220);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Proximidade :";
            // 
            // edtProximidade
            // 
            this.edtProximidade.Location = new System.Drawing.Point(93, 216);
            this.edtProximidade.Name = "edtProximidade";
            this.edtProximidade.Properties.MaxLength = 80;
            this.edtProximidade.Size = new System.Drawing.Size(456, 20);
            this.edtProximidade.StyleController = this.styleController;
            this.edtProximidade.TabIndex = 25;
            // 
            // edtObs1
            // 
            this.edtObs1.Location = new System.Drawing.Point(93, 241);
            this.edtObs1.Name = "edtObs1";
            this.edtObs1.Properties.MaxLength = 60;
            this.edtObs1.Size = new System.Drawing.Size(456, 20);
            this.edtObs1.StyleController = this.styleController;
            this.edtObs1.TabIndex = 27;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 245);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 13);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "Observação :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(93, 266);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(169, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 29;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(12, 270);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(61, 13);
            this.lblCnpjCpf.TabIndex = 28;
            this.lblCnpjCpf.Text = "CNPJ / CPF :";
            // 
            // edtIERg
            // 
            this.edtIERg.EditValue = "";
            this.edtIERg.Location = new System.Drawing.Point(400, 266);
            this.edtIERg.Name = "edtIERg";
            this.edtIERg.Properties.MaxLength = 20;
            this.edtIERg.Size = new System.Drawing.Size(149, 20);
            this.edtIERg.StyleController = this.styleController;
            this.edtIERg.TabIndex = 31;
            // 
            // lblIeRg
            // 
            this.lblIeRg.Location = new System.Drawing.Point(276, 270);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(118, 13);
            this.lblIeRg.TabIndex = 30;
            this.lblIeRg.Text = "Inscrição Estadual / RG :";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(492, 145);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(4, 13);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "-";
            // 
            // edtNumeroCompl
            // 
            this.edtNumeroCompl.Location = new System.Drawing.Point(503, 141);
            this.edtNumeroCompl.Name = "edtNumeroCompl";
            this.edtNumeroCompl.Properties.MaxLength = 3;
            this.edtNumeroCompl.Size = new System.Drawing.Size(46, 20);
            this.edtNumeroCompl.StyleController = this.styleController;
            this.edtNumeroCompl.TabIndex = 19;
            // 
            // edtCadProRural
            // 
            this.edtCadProRural.Location = new System.Drawing.Point(93, 316);
            this.edtCadProRural.Name = "edtCadProRural";
            this.edtCadProRural.Properties.MaxLength = 20;
            this.edtCadProRural.Size = new System.Drawing.Size(157, 20);
            this.edtCadProRural.StyleController = this.styleController;
            this.edtCadProRural.TabIndex = 43;
            this.edtCadProRural.ToolTip = "Cadastro de Produtor Rural";
            this.edtCadProRural.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCadProRural
            // 
            this.lblCadProRural.Location = new System.Drawing.Point(12, 320);
            this.lblCadProRural.Name = "lblCadProRural";
            this.lblCadProRural.Size = new System.Drawing.Size(77, 13);
            this.lblCadProRural.TabIndex = 42;
            this.lblCadProRural.Text = "Produtor Rural :";
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnLocalizarEndereco.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(189, 91);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(19, 20);
            this.btnLocalizarEndereco.TabIndex = 6;
            this.btnLocalizarEndereco.TabStop = false;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do Endereço pelo CEP";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 295);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(39, 13);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Text = "Banco : ";
            // 
            // edtBanco
            // 
            this.edtBanco.Location = new System.Drawing.Point(93, 291);
            this.edtBanco.Name = "edtBanco";
            this.edtBanco.Properties.MaxLength = 15;
            this.edtBanco.Size = new System.Drawing.Size(95, 20);
            this.edtBanco.StyleController = this.styleController;
            this.edtBanco.TabIndex = 33;
            // 
            // edtAgencia
            // 
            this.edtAgencia.EditValue = "";
            this.edtAgencia.Location = new System.Drawing.Point(248, 291);
            this.edtAgencia.Name = "edtAgencia";
            this.edtAgencia.Properties.MaxLength = 5;
            this.edtAgencia.Size = new System.Drawing.Size(55, 20);
            this.edtAgencia.StyleController = this.styleController;
            this.edtAgencia.TabIndex = 35;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(194, 295);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 13);
            this.labelControl13.TabIndex = 34;
            this.labelControl13.Text = "Agência : ";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(309, 295);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(4, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "-";
            // 
            // edtDigitoAg
            // 
            this.edtDigitoAg.EditValue = "";
            this.edtDigitoAg.Location = new System.Drawing.Point(319, 291);
            this.edtDigitoAg.Name = "edtDigitoAg";
            this.edtDigitoAg.Properties.MaxLength = 2;
            this.edtDigitoAg.Size = new System.Drawing.Size(30, 20);
            this.edtDigitoAg.StyleController = this.styleController;
            this.edtDigitoAg.TabIndex = 37;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(357, 295);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(39, 13);
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "Conta : ";
            // 
            // edtConta
            // 
            this.edtConta.EditValue = "";
            this.edtConta.Location = new System.Drawing.Point(400, 291);
            this.edtConta.Name = "edtConta";
            this.edtConta.Properties.MaxLength = 10;
            this.edtConta.Size = new System.Drawing.Size(103, 20);
            this.edtConta.StyleController = this.styleController;
            this.edtConta.TabIndex = 39;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(509, 295);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(4, 13);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Text = "-";
            // 
            // edtDigitoCC
            // 
            this.edtDigitoCC.EditValue = "";
            this.edtDigitoCC.Location = new System.Drawing.Point(519, 291);
            this.edtDigitoCC.Name = "edtDigitoCC";
            this.edtDigitoCC.Properties.MaxLength = 2;
            this.edtDigitoCC.Size = new System.Drawing.Size(30, 20);
            this.edtDigitoCC.StyleController = this.styleController;
            this.edtDigitoCC.TabIndex = 41;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(93, 166);
            this.lkpCidade.Name = "lkpCidade";
            editorButtonImageOptions2.EnableTransparency = false;
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(456, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 21;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // edtNome
            // 
            this.edtNome.Enabled = false;
            this.edtNome.Location = new System.Drawing.Point(93, 41);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(456, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            this.edtNome.TabStop = false;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 45);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome :";
            // 
            // lkpBairro
            // 
            this.lkpBairro.Location = new System.Drawing.Point(93, 191);
            this.lkpBairro.Name = "lkpBairro";
            editorButtonImageOptions3.EnableTransparency = false;
            this.lkpBairro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBairro.Properties.MaxLength = 60;
            this.lkpBairro.Size = new System.Drawing.Size(456, 20);
            this.lkpBairro.StyleController = this.styleController;
            this.lkpBairro.TabIndex = 23;
            this.lkpBairro.ToolTip = "Ao pesquisar serão listados os bairros da cidade";
            this.lkpBairro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpBairro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBairro_ButtonClick);
            this.lkpBairro.Leave += new System.EventHandler(this.lkpBairro_Leave);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(470, 320);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(21, 13);
            this.labelControl17.TabIndex = 44;
            this.labelControl17.Text = "Km :";
            // 
            // edtKm
            // 
            this.edtKm.Location = new System.Drawing.Point(497, 317);
            this.edtKm.Name = "edtKm";
            this.edtKm.Properties.MaxLength = 5;
            this.edtKm.Size = new System.Drawing.Size(52, 20);
            this.edtKm.StyleController = this.styleController;
            this.edtKm.TabIndex = 45;
            // 
            // edtNumeroTelefone
            // 
            this.edtNumeroTelefone.Location = new System.Drawing.Point(93, 342);
            this.edtNumeroTelefone.Name = "edtNumeroTelefone";
            this.edtNumeroTelefone.Properties.MaxLength = 20;
            this.edtNumeroTelefone.Size = new System.Drawing.Size(157, 20);
            this.edtNumeroTelefone.StyleController = this.styleController;
            this.edtNumeroTelefone.TabIndex = 47;
            // 
            // lblNumeroTelefone
            // 
            this.lblNumeroTelefone.Location = new System.Drawing.Point(12, 345);
            this.lblNumeroTelefone.Name = "lblNumeroTelefone";
            this.lblNumeroTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblNumeroTelefone.TabIndex = 46;
            this.lblNumeroTelefone.Text = "Telefone :";
            // 
            // FormManPessoasComplemento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(562, 410);
            this.Controls.Add(this.edtNumeroTelefone);
            this.Controls.Add(this.lblNumeroTelefone);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.edtKm);
            this.Controls.Add(this.lkpBairro);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.edtDigitoCC);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.edtConta);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.edtDigitoAg);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.edtAgencia);
            this.Controls.Add(this.edtBanco);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.btnLocalizarEndereco);
            this.Controls.Add(this.edtCadProRural);
            this.Controls.Add(this.lblCadProRural);
            this.Controls.Add(this.edtNumeroCompl);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.edtCnpjCpf);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.edtIERg);
            this.Controls.Add(this.lblIeRg);
            this.Controls.Add(this.edtObs1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtProximidade);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.edtComplemento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtEndereco);
            this.Controls.Add(this.lkpLogradouro);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.chkCobranca);
            this.Controls.Add(this.chkInativo);
            this.Controls.Add(this.edtCep);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cbbClassificacao);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.labelControl9);
            this.ShowIcon = false;
            this.Name = "FormManPessoasComplemento";
            this.Text = "Complemento";
            this.Load += new System.EventHandler(this.FormManPessoasComplemento_Load);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.cbbClassificacao, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtCep, 0);
            this.Controls.SetChildIndex(this.chkInativo, 0);
            this.Controls.SetChildIndex(this.chkCobranca, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lkpLogradouro, 0);
            this.Controls.SetChildIndex(this.edtEndereco, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtComplemento, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.edtProximidade, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.edtObs1, 0);
            this.Controls.SetChildIndex(this.lblIeRg, 0);
            this.Controls.SetChildIndex(this.edtIERg, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpf, 0);
            this.Controls.SetChildIndex(this.edtCnpjCpf, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.edtNumeroCompl, 0);
            this.Controls.SetChildIndex(this.lblCadProRural, 0);
            this.Controls.SetChildIndex(this.edtCadProRural, 0);
            this.Controls.SetChildIndex(this.btnLocalizarEndereco, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.edtBanco, 0);
            this.Controls.SetChildIndex(this.edtAgencia, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.edtDigitoAg, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.edtConta, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.edtDigitoCC, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lkpBairro, 0);
            this.Controls.SetChildIndex(this.edtKm, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.lblNumeroTelefone, 0);
            this.Controls.SetChildIndex(this.edtNumeroTelefone, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAuxEnderecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCobranca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProximidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCompl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCadProRural.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitoAg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitoCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroTelefone.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsEnderecos;
        private System.Windows.Forms.BindingSource bsAuxEnderecos;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit chkCobranca;
        private DevExpress.XtraEditors.CheckEdit chkInativo;
        private DevExpress.XtraEditors.TextEdit edtCep;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbbClassificacao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtEndereco;
        private DevExpress.XtraEditors.LookUpEdit lkpLogradouro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.TextEdit edtComplemento;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtProximidade;
        private DevExpress.XtraEditors.TextEdit edtObs1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtIERg;
        private DevExpress.XtraEditors.LabelControl lblIeRg;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit edtNumeroCompl;
        private DevExpress.XtraEditors.TextEdit edtCadProRural;
        private DevExpress.XtraEditors.LabelControl lblCadProRural;
        public DevExpress.XtraEditors.SimpleButton btnLocalizarEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit edtBanco;
        private DevExpress.XtraEditors.TextEdit edtAgencia;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edtDigitoAg;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit edtConta;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtDigitoCC;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        public DevExpress.XtraEditors.ComboBoxEdit lkpBairro;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit edtKm;
        private DevExpress.XtraEditors.TextEdit edtNumeroTelefone;
        private DevExpress.XtraEditors.LabelControl lblNumeroTelefone;
    }
}
