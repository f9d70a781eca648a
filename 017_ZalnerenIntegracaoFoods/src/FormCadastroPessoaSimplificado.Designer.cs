namespace Zalneren.Integracao.Foods
{
    partial class FormCadastroPessoaSimplificado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroPessoaSimplificado));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtEnderecoCompleto = new DevExpress.XtraEditors.TextEdit();
            this.lblCpfCnpjNaoIdentificado = new DevExpress.XtraEditors.LabelControl();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.grpEndereco = new DevExpress.XtraEditors.GroupControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnNovoEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsarEnderecoPadrao = new DevExpress.XtraEditors.SimpleButton();
            this.edtCep = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpBairro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNaoSeiCEP = new DevExpress.XtraEditors.SimpleButton();
            this.lkpLogradouro = new DevExpress.XtraEditors.LookUpEdit();
            this.chkInformarEndereco = new System.Windows.Forms.CheckBox();
            this.lblComplemento = new DevExpress.XtraEditors.LabelControl();
            this.btnLocalizarEndereco = new DevExpress.XtraEditors.SimpleButton();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.edtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtTelCelular = new DevExpress.XtraEditors.TextEdit();
            this.lblEndNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblTelCelular = new DevExpress.XtraEditors.LabelControl();
            this.lblLogradouro = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblIeRg = new DevExpress.XtraEditors.LabelControl();
            this.edtIERg = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEnderecoCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEndereco)).BeginInit();
            this.grpEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 386);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(587, 45);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(362, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(110, 35);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "F4 - Confirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções mas não atualiza no cadastro da pessoa caso ainda não exista";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new System.Drawing.Point(472, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(110, 35);
            this.btnSair.TabIndex = 2;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.edtEnderecoCompleto);
            this.pnlPrincipal.Controls.Add(this.lblCpfCnpjNaoIdentificado);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.edtNome);
            this.pnlPrincipal.Controls.Add(this.grpEndereco);
            this.pnlPrincipal.Controls.Add(this.edtEmail);
            this.pnlPrincipal.Controls.Add(this.lblEmail);
            this.pnlPrincipal.Controls.Add(this.lblPessoa);
            this.pnlPrincipal.Controls.Add(this.lblCnpjCpf);
            this.pnlPrincipal.Controls.Add(this.edtCnpjCpf);
            this.pnlPrincipal.Controls.Add(this.lblIeRg);
            this.pnlPrincipal.Controls.Add(this.edtIERg);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(587, 431);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // edtEnderecoCompleto
            // 
            this.edtEnderecoCompleto.Location = new System.Drawing.Point(84, 16);
            this.edtEnderecoCompleto.Name = "edtEnderecoCompleto";
            this.edtEnderecoCompleto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEnderecoCompleto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtEnderecoCompleto.Properties.Appearance.Options.UseBackColor = true;
            this.edtEnderecoCompleto.Properties.Appearance.Options.UseFont = true;
            this.edtEnderecoCompleto.Properties.MaxLength = 60;
            this.edtEnderecoCompleto.Properties.ReadOnly = true;
            this.edtEnderecoCompleto.Size = new System.Drawing.Size(493, 20);
            this.edtEnderecoCompleto.StyleController = this.styleController;
            this.edtEnderecoCompleto.TabIndex = 16;
            this.edtEnderecoCompleto.ToolTip = "Endereço informado no pedido";
            this.edtEnderecoCompleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCpfCnpjNaoIdentificado
            // 
            this.lblCpfCnpjNaoIdentificado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCpfCnpjNaoIdentificado.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCpfCnpjNaoIdentificado.Location = new System.Drawing.Point(213, 50);
            this.lblCpfCnpjNaoIdentificado.Name = "lblCpfCnpjNaoIdentificado";
            this.lblCpfCnpjNaoIdentificado.Size = new System.Drawing.Size(89, 14);
            this.lblCpfCnpjNaoIdentificado.TabIndex = 4;
            this.lblCpfCnpjNaoIdentificado.Text = "Não Identificado";
            // 
            // lblNome
            // 
            this.lblNome.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.Location = new System.Drawing.Point(12, 79);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(40, 14);
            this.lblNome.TabIndex = 7;
            this.lblNome.Text = "Nome :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(84, 75);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtNome.Properties.Appearance.Options.UseFont = true;
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(493, 22);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 8;
            this.edtNome.ToolTip = "Informar o nome da pessoa";
            this.edtNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpEndereco
            // 
            this.grpEndereco.Controls.Add(this.lblAtencao);
            this.grpEndereco.Controls.Add(this.btnNovoEndereco);
            this.grpEndereco.Controls.Add(this.btnUsarEnderecoPadrao);
            this.grpEndereco.Controls.Add(this.edtCep);
            this.grpEndereco.Controls.Add(this.lkpBairro);
            this.grpEndereco.Controls.Add(this.btnNaoSeiCEP);
            this.grpEndereco.Controls.Add(this.lkpLogradouro);
            this.grpEndereco.Controls.Add(this.chkInformarEndereco);
            this.grpEndereco.Controls.Add(this.lblComplemento);
            this.grpEndereco.Controls.Add(this.btnLocalizarEndereco);
            this.grpEndereco.Controls.Add(this.edtComplemento);
            this.grpEndereco.Controls.Add(this.lblCep);
            this.grpEndereco.Controls.Add(this.edtTelefone);
            this.grpEndereco.Controls.Add(this.edtEndereco);
            this.grpEndereco.Controls.Add(this.lblTelefone);
            this.grpEndereco.Controls.Add(this.edtNumero);
            this.grpEndereco.Controls.Add(this.lblBairro);
            this.grpEndereco.Controls.Add(this.edtTelCelular);
            this.grpEndereco.Controls.Add(this.lblEndNumero);
            this.grpEndereco.Controls.Add(this.lblTelCelular);
            this.grpEndereco.Controls.Add(this.lblLogradouro);
            this.grpEndereco.Controls.Add(this.lkpCidade);
            this.grpEndereco.Controls.Add(this.lblCidade);
            this.grpEndereco.Location = new System.Drawing.Point(9, 136);
            this.grpEndereco.Name = "grpEndereco";
            this.grpEndereco.Size = new System.Drawing.Size(568, 236);
            this.grpEndereco.TabIndex = 15;
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Location = new System.Drawing.Point(192, 207);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(285, 13);
            this.lblAtencao.TabIndex = 50;
            this.lblAtencao.Text = "ATENÇÃO, esta tela é utilizada pelo Foods e Frente de Loja";
            this.lblAtencao.Visible = false;
            // 
            // btnNovoEndereco
            // 
            this.btnNovoEndereco.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoEndereco.Appearance.Options.UseFont = true;
            this.btnNovoEndereco.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNovoEndereco.Location = new System.Drawing.Point(218, 27);
            this.btnNovoEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnNovoEndereco.Name = "btnNovoEndereco";
            this.btnNovoEndereco.Size = new System.Drawing.Size(95, 25);
            this.btnNovoEndereco.TabIndex = 2;
            this.btnNovoEndereco.Tag = "-1";
            this.btnNovoEndereco.Text = "&Novo Endereço";
            this.btnNovoEndereco.ToolTip = "Para informar um novo endereço para a pessoa informada";
            this.btnNovoEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNovoEndereco.Click += new System.EventHandler(this.btnNovoEndereco_Click);
            // 
            // btnUsarEnderecoPadrao
            // 
            this.btnUsarEnderecoPadrao.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarEnderecoPadrao.Appearance.Options.UseFont = true;
            this.btnUsarEnderecoPadrao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUsarEnderecoPadrao.Location = new System.Drawing.Point(75, 27);
            this.btnUsarEnderecoPadrao.Margin = new System.Windows.Forms.Padding(0);
            this.btnUsarEnderecoPadrao.Name = "btnUsarEnderecoPadrao";
            this.btnUsarEnderecoPadrao.Size = new System.Drawing.Size(138, 25);
            this.btnUsarEnderecoPadrao.TabIndex = 1;
            this.btnUsarEnderecoPadrao.Tag = "-1";
            this.btnUsarEnderecoPadrao.Text = "&Usar Endereço Padrão";
            this.btnUsarEnderecoPadrao.ToolTip = "Para utilizar informações do endereço do consumidor padrão";
            this.btnUsarEnderecoPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnUsarEnderecoPadrao.Click += new System.EventHandler(this.btnUsarEnderecoPadrao_Click);
            // 
            // edtCep
            // 
            this.edtCep.EditValue = "";
            this.edtCep.Location = new System.Drawing.Point(75, 60);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtCep.Properties.Appearance.Options.UseBackColor = true;
            this.edtCep.Properties.Appearance.Options.UseFont = true;
            this.edtCep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "Buscar endereços da pessoa", null, null, true)});
            this.edtCep.Size = new System.Drawing.Size(98, 22);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 6;
            this.edtCep.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCep_ButtonClick);
            // 
            // lkpBairro
            // 
            this.lkpBairro.Location = new System.Drawing.Point(75, 174);
            this.lkpBairro.Name = "lkpBairro";
            this.lkpBairro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpBairro.Properties.Appearance.Options.UseFont = true;
            this.lkpBairro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, false)});
            this.lkpBairro.Properties.MaxLength = 60;
            this.lkpBairro.Size = new System.Drawing.Size(311, 22);
            this.lkpBairro.StyleController = this.styleController;
            this.lkpBairro.TabIndex = 19;
            this.lkpBairro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBairro_ButtonClick);
            this.lkpBairro.Leave += new System.EventHandler(this.lkpBairro_Leave);
            // 
            // btnNaoSeiCEP
            // 
            this.btnNaoSeiCEP.Image = ((System.Drawing.Image)(resources.GetObject("btnNaoSeiCEP.Image")));
            this.btnNaoSeiCEP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNaoSeiCEP.Location = new System.Drawing.Point(204, 59);
            this.btnNaoSeiCEP.Margin = new System.Windows.Forms.Padding(0);
            this.btnNaoSeiCEP.Name = "btnNaoSeiCEP";
            this.btnNaoSeiCEP.Size = new System.Drawing.Size(26, 23);
            this.btnNaoSeiCEP.TabIndex = 8;
            this.btnNaoSeiCEP.TabStop = false;
            this.btnNaoSeiCEP.Tag = "-1";
            this.btnNaoSeiCEP.Text = "?";
            this.btnNaoSeiCEP.ToolTip = "Não sei o CEP, abrir site dos Correios";
            this.btnNaoSeiCEP.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNaoSeiCEP.Click += new System.EventHandler(this.btnNaoSeiCEP_Click);
            // 
            // lkpLogradouro
            // 
            this.lkpLogradouro.Location = new System.Drawing.Point(75, 88);
            this.lkpLogradouro.Name = "lkpLogradouro";
            this.lkpLogradouro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpLogradouro.Properties.Appearance.Options.UseFont = true;
            this.lkpLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpLogradouro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpLogradouro.Properties.DisplayMember = "Descricao";
            this.lkpLogradouro.Properties.NullText = "";
            this.lkpLogradouro.Properties.ShowHeader = false;
            this.lkpLogradouro.Properties.ValueMember = "Handle";
            this.lkpLogradouro.Size = new System.Drawing.Size(98, 22);
            this.lkpLogradouro.StyleController = this.styleController;
            this.lkpLogradouro.TabIndex = 10;
            this.lkpLogradouro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLogradouro_ButtonClick);
            // 
            // chkInformarEndereco
            // 
            this.chkInformarEndereco.AutoSize = true;
            this.chkInformarEndereco.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarEndereco.Checked = true;
            this.chkInformarEndereco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInformarEndereco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInformarEndereco.Location = new System.Drawing.Point(7, 2);
            this.chkInformarEndereco.Name = "chkInformarEndereco";
            this.chkInformarEndereco.Size = new System.Drawing.Size(139, 18);
            this.chkInformarEndereco.TabIndex = 0;
            this.chkInformarEndereco.Text = "Informar o Endereço";
            this.chkInformarEndereco.UseVisualStyleBackColor = false;
            this.chkInformarEndereco.CheckStateChanged += new System.EventHandler(this.chkInformarEndereco_CheckStateChanged);
            // 
            // lblComplemento
            // 
            this.lblComplemento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComplemento.Location = new System.Drawing.Point(180, 121);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(80, 14);
            this.lblComplemento.TabIndex = 14;
            this.lblComplemento.Text = "Complemento:";
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalizarEndereco.Image")));
            this.btnLocalizarEndereco.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(176, 59);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(25, 23);
            this.btnLocalizarEndereco.TabIndex = 7;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do endereço pelo CEP informado";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(268, 117);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtComplemento.Properties.Appearance.Options.UseFont = true;
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(292, 22);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 15;
            // 
            // lblCep
            // 
            this.lblCep.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCep.Location = new System.Drawing.Point(7, 64);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(29, 14);
            this.lblCep.TabIndex = 5;
            this.lblCep.Text = "CEP :";
            // 
            // edtTelefone
            // 
            this.edtTelefone.EditValue = "";
            this.edtTelefone.Location = new System.Drawing.Point(75, 203);
            this.edtTelefone.Name = "edtTelefone";
            this.edtTelefone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTelefone.Properties.Appearance.Options.UseFont = true;
            this.edtTelefone.Properties.MaxLength = 15;
            this.edtTelefone.Size = new System.Drawing.Size(98, 22);
            this.edtTelefone.StyleController = this.styleController;
            this.edtTelefone.TabIndex = 23;
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(176, 88);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtEndereco.Properties.Appearance.Options.UseFont = true;
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(384, 22);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 11;
            this.edtEndereco.Leave += new System.EventHandler(this.edtEndereco_Leave);
            // 
            // lblTelefone
            // 
            this.lblTelefone.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefone.Location = new System.Drawing.Point(7, 207);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Size = new System.Drawing.Size(57, 14);
            this.lblTelefone.TabIndex = 22;
            this.lblTelefone.Text = "Telefone :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(75, 117);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNumero.Properties.Appearance.Options.UseFont = true;
            this.edtNumero.Properties.MaxLength = 5;
            this.edtNumero.Size = new System.Drawing.Size(98, 22);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 13;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            // 
            // lblBairro
            // 
            this.lblBairro.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBairro.Location = new System.Drawing.Point(7, 178);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(38, 14);
            this.lblBairro.TabIndex = 18;
            this.lblBairro.Text = "Bairro :";
            // 
            // edtTelCelular
            // 
            this.edtTelCelular.EditValue = "";
            this.edtTelCelular.Location = new System.Drawing.Point(442, 174);
            this.edtTelCelular.Name = "edtTelCelular";
            this.edtTelCelular.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTelCelular.Properties.Appearance.Options.UseFont = true;
            this.edtTelCelular.Properties.MaxLength = 15;
            this.edtTelCelular.Size = new System.Drawing.Size(118, 22);
            this.edtTelCelular.StyleController = this.styleController;
            this.edtTelCelular.TabIndex = 21;
            // 
            // lblEndNumero
            // 
            this.lblEndNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndNumero.Location = new System.Drawing.Point(7, 121);
            this.lblEndNumero.Name = "lblEndNumero";
            this.lblEndNumero.Size = new System.Drawing.Size(51, 14);
            this.lblEndNumero.TabIndex = 12;
            this.lblEndNumero.Text = "Número :";
            // 
            // lblTelCelular
            // 
            this.lblTelCelular.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelCelular.Location = new System.Drawing.Point(395, 178);
            this.lblTelCelular.Name = "lblTelCelular";
            this.lblTelCelular.Size = new System.Drawing.Size(43, 14);
            this.lblTelCelular.TabIndex = 20;
            this.lblTelCelular.Text = "Celular :";
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogradouro.Location = new System.Drawing.Point(7, 92);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(60, 14);
            this.lblLogradouro.TabIndex = 9;
            this.lblLogradouro.Text = "Endereço :";
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(75, 145);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpCidade.Properties.Appearance.Options.UseFont = true;
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(485, 22);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 17;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // lblCidade
            // 
            this.lblCidade.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCidade.Location = new System.Drawing.Point(7, 149);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(44, 14);
            this.lblCidade.TabIndex = 16;
            this.lblCidade.Text = "Cidade :";
            // 
            // edtEmail
            // 
            this.edtEmail.EditValue = "";
            this.edtEmail.Location = new System.Drawing.Point(84, 104);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtEmail.Properties.Appearance.Options.UseFont = true;
            this.edtEmail.Properties.MaxLength = 180;
            this.edtEmail.Size = new System.Drawing.Size(493, 22);
            this.edtEmail.StyleController = this.styleController;
            this.edtEmail.TabIndex = 10;
            this.edtEmail.Tag = ".";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(12, 108);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(39, 14);
            this.lblEmail.TabIndex = 9;
            this.lblEmail.Text = "E-mail :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPessoa.Location = new System.Drawing.Point(12, 18);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(74, 14);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "End Pedido : ";
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCnpjCpf.Location = new System.Drawing.Point(12, 50);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(68, 14);
            this.lblCnpjCpf.TabIndex = 2;
            this.lblCnpjCpf.Text = "CPF / CNPJ :";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.EditValue = "";
            this.edtCnpjCpf.Location = new System.Drawing.Point(84, 46);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.Appearance.Options.UseFont = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(125, 22);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 3;
            this.edtCnpjCpf.ToolTip = "Caso não tenha CPF informe 999.999.999-99";
            this.edtCnpjCpf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblIeRg
            // 
            this.lblIeRg.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIeRg.Location = new System.Drawing.Point(321, 50);
            this.lblIeRg.Name = "lblIeRg";
            this.lblIeRg.Size = new System.Drawing.Size(132, 14);
            this.lblIeRg.TabIndex = 5;
            this.lblIeRg.Text = "Inscrição Estadual / &RG :";
            // 
            // edtIERg
            // 
            this.edtIERg.Location = new System.Drawing.Point(459, 46);
            this.edtIERg.Name = "edtIERg";
            this.edtIERg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIERg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtIERg.Properties.Appearance.Options.UseBackColor = true;
            this.edtIERg.Properties.Appearance.Options.UseFont = true;
            this.edtIERg.Properties.MaxLength = 20;
            this.edtIERg.Size = new System.Drawing.Size(118, 22);
            this.edtIERg.StyleController = this.styleController;
            this.edtIERg.TabIndex = 6;
            this.edtIERg.TabStop = false;
            this.edtIERg.ToolTip = "Inscrição Estadual ou RG (ALT + R)";
            this.edtIERg.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormCadastroPessoaSimplificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 431);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormCadastroPessoaSimplificado";
            this.Text = "Cadastro de Pessoa";
            this.Shown += new System.EventHandler(this.FormCadastroPessoaSimplificado_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroPessoaSimplificado_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEnderecoCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEndereco)).EndInit();
            this.grpEndereco.ResumeLayout(false);
            this.grpEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIERg.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblIeRg;
        private DevExpress.XtraEditors.LabelControl lblLogradouro;
        private DevExpress.XtraEditors.LabelControl lblEndNumero;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblTelCelular;
        private DevExpress.XtraEditors.LabelControl lblTelefone;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        public DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        public DevExpress.XtraEditors.TextEdit edtIERg;
        public DevExpress.XtraEditors.TextEdit edtEndereco;
        public DevExpress.XtraEditors.TextEdit edtNumero;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        public DevExpress.XtraEditors.TextEdit edtTelCelular;
        public DevExpress.XtraEditors.TextEdit edtTelefone;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        public DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblComplemento;
        public DevExpress.XtraEditors.TextEdit edtComplemento;
        public DevExpress.XtraEditors.SimpleButton btnLocalizarEndereco;
        private DevExpress.XtraEditors.GroupControl grpEndereco;
        public DevExpress.XtraEditors.SimpleButton btnNaoSeiCEP;
        public DevExpress.XtraEditors.LookUpEdit lkpLogradouro;
        public DevExpress.XtraEditors.ComboBoxEdit lkpBairro;
        public DevExpress.XtraEditors.ComboBoxEdit edtCep;
        public DevExpress.XtraEditors.SimpleButton btnUsarEnderecoPadrao;
        private DevExpress.XtraEditors.LabelControl lblNome;
        public DevExpress.XtraEditors.TextEdit edtNome;
        public System.Windows.Forms.CheckBox chkInformarEndereco;
        private DevExpress.XtraEditors.LabelControl lblCpfCnpjNaoIdentificado;
        public DevExpress.XtraEditors.SimpleButton btnNovoEndereco;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        public DevExpress.XtraEditors.TextEdit edtEnderecoCompleto;
    }
}
