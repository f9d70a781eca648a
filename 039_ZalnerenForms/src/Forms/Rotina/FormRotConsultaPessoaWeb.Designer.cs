using System;
using Zalneren.Component;
namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotConsultaPessoaWeb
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
        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdgOrigem = new DevExpress.XtraEditors.RadioGroup();
            this.edtCnpj = new DevExpress.XtraEditors.TextEdit();
            this.grpRetorno = new DevExpress.XtraEditors.GroupControl();
            this.lblRetTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtRetBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblRetEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtRetEmail = new DevExpress.XtraEditors.TextEdit();
            this.edtRetComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblRetComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtRetCnpj = new DevExpress.XtraEditors.TextEdit();
            this.lblRetCnpj = new DevExpress.XtraEditors.LabelControl();
            this.lblRetCep = new DevExpress.XtraEditors.LabelControl();
            this.edtRetCep = new DevExpress.XtraEditors.TextEdit();
            this.lblRetUF = new DevExpress.XtraEditors.LabelControl();
            this.lblRetCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtRetUF = new DevExpress.XtraEditors.TextEdit();
            this.edtRetCidade = new DevExpress.XtraEditors.TextEdit();
            this.lblRetBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtRetTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblRetNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtRetNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtRetEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblRetEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtRetInscEstadual = new DevExpress.XtraEditors.TextEdit();
            this.lblRetInscEstadual = new DevExpress.XtraEditors.LabelControl();
            this.lblRetFantasia = new DevExpress.XtraEditors.LabelControl();
            this.edtRetFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblRetNome = new DevExpress.XtraEditors.LabelControl();
            this.edtRetNome = new DevExpress.XtraEditors.TextEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.lbUf = new DevExpress.XtraEditors.LabelControl();
            this.cbbUF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCnpj = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetorno)).BeginInit();
            this.grpRetorno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetInscEstadual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUF.Properties)).BeginInit();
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
            // rdgOrigem
            // 
            this.rdgOrigem.EditValue = "SITE_RECEITA";
            this.rdgOrigem.Location = new System.Drawing.Point(58, 10);
            this.rdgOrigem.Name = "rdgOrigem";
            this.rdgOrigem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("SITE_RECEITA", "Site Receita", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("RECEITA_WS", "Receita WS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("WS_RECEITA", "WebService Receita", false)});
            this.rdgOrigem.Size = new System.Drawing.Size(246, 49);
            this.rdgOrigem.StyleController = this.styleController;
            this.rdgOrigem.TabIndex = 1;
            // 
            // edtCnpj
            // 
            this.edtCnpj.EditValue = "";
            this.edtCnpj.Location = new System.Drawing.Point(359, 11);
            this.edtCnpj.Name = "edtCnpj";
            this.edtCnpj.Properties.MaxLength = 18;
            this.edtCnpj.Size = new System.Drawing.Size(114, 20);
            this.edtCnpj.StyleController = this.styleController;
            this.edtCnpj.TabIndex = 3;
            // 
            // grpRetorno
            // 
            this.grpRetorno.Controls.Add(this.lblRetTelefone);
            this.grpRetorno.Controls.Add(this.edtRetBairro);
            this.grpRetorno.Controls.Add(this.lblRetEmail);
            this.grpRetorno.Controls.Add(this.edtRetEmail);
            this.grpRetorno.Controls.Add(this.edtRetComplemento);
            this.grpRetorno.Controls.Add(this.lblRetComplemento);
            this.grpRetorno.Controls.Add(this.edtRetCnpj);
            this.grpRetorno.Controls.Add(this.lblRetCnpj);
            this.grpRetorno.Controls.Add(this.lblRetCep);
            this.grpRetorno.Controls.Add(this.edtRetCep);
            this.grpRetorno.Controls.Add(this.lblRetUF);
            this.grpRetorno.Controls.Add(this.lblRetCidade);
            this.grpRetorno.Controls.Add(this.edtRetUF);
            this.grpRetorno.Controls.Add(this.edtRetCidade);
            this.grpRetorno.Controls.Add(this.lblRetBairro);
            this.grpRetorno.Controls.Add(this.edtRetTelefone);
            this.grpRetorno.Controls.Add(this.lblRetNumero);
            this.grpRetorno.Controls.Add(this.edtRetNumero);
            this.grpRetorno.Controls.Add(this.edtRetEndereco);
            this.grpRetorno.Controls.Add(this.lblRetEndereco);
            this.grpRetorno.Controls.Add(this.edtRetInscEstadual);
            this.grpRetorno.Controls.Add(this.lblRetInscEstadual);
            this.grpRetorno.Controls.Add(this.lblRetFantasia);
            this.grpRetorno.Controls.Add(this.edtRetFantasia);
            this.grpRetorno.Controls.Add(this.lblRetNome);
            this.grpRetorno.Controls.Add(this.edtRetNome);
            this.grpRetorno.Location = new System.Drawing.Point(11, 68);
            this.grpRetorno.Name = "grpRetorno";
            this.grpRetorno.Size = new System.Drawing.Size(569, 218);
            this.grpRetorno.TabIndex = 7;
            this.grpRetorno.Text = "Retorno";
            // 
            // lblRetTelefone
            // 
            this.lblRetTelefone.Location = new System.Drawing.Point(370, 165);
            this.lblRetTelefone.Name = "lblRetTelefone";
            this.lblRetTelefone.Size = new System.Drawing.Size(49, 13);
            this.lblRetTelefone.TabIndex = 22;
            this.lblRetTelefone.Text = "Telefone :";
            // 
            // edtRetBairro
            // 
            this.edtRetBairro.Location = new System.Drawing.Point(86, 135);
            this.edtRetBairro.Name = "edtRetBairro";
            this.edtRetBairro.Properties.ReadOnly = true;
            this.edtRetBairro.Size = new System.Drawing.Size(475, 20);
            this.edtRetBairro.StyleController = this.styleController;
            this.edtRetBairro.TabIndex = 17;
            // 
            // lblRetEmail
            // 
            this.lblRetEmail.Location = new System.Drawing.Point(8, 191);
            this.lblRetEmail.Name = "lblRetEmail";
            this.lblRetEmail.Size = new System.Drawing.Size(35, 13);
            this.lblRetEmail.TabIndex = 24;
            this.lblRetEmail.Text = "E-mail :";
            // 
            // edtRetEmail
            // 
            this.edtRetEmail.Location = new System.Drawing.Point(86, 187);
            this.edtRetEmail.Name = "edtRetEmail";
            this.edtRetEmail.Properties.ReadOnly = true;
            this.edtRetEmail.Size = new System.Drawing.Size(275, 20);
            this.edtRetEmail.StyleController = this.styleController;
            this.edtRetEmail.TabIndex = 25;
            // 
            // edtRetComplemento
            // 
            this.edtRetComplemento.Location = new System.Drawing.Point(86, 109);
            this.edtRetComplemento.Name = "edtRetComplemento";
            this.edtRetComplemento.Properties.ReadOnly = true;
            this.edtRetComplemento.Size = new System.Drawing.Size(333, 20);
            this.edtRetComplemento.StyleController = this.styleController;
            this.edtRetComplemento.TabIndex = 13;
            // 
            // lblRetComplemento
            // 
            this.lblRetComplemento.Location = new System.Drawing.Point(8, 113);
            this.lblRetComplemento.Name = "lblRetComplemento";
            this.lblRetComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblRetComplemento.TabIndex = 12;
            this.lblRetComplemento.Text = "Complemento :";
            // 
            // edtRetCnpj
            // 
            this.edtRetCnpj.EditValue = "";
            this.edtRetCnpj.Location = new System.Drawing.Point(449, 31);
            this.edtRetCnpj.Name = "edtRetCnpj";
            this.edtRetCnpj.Properties.ReadOnly = true;
            this.edtRetCnpj.Size = new System.Drawing.Size(112, 20);
            this.edtRetCnpj.StyleController = this.styleController;
            this.edtRetCnpj.TabIndex = 3;
            // 
            // lblRetCnpj
            // 
            this.lblRetCnpj.Location = new System.Drawing.Point(370, 35);
            this.lblRetCnpj.Name = "lblRetCnpj";
            this.lblRetCnpj.Size = new System.Drawing.Size(32, 13);
            this.lblRetCnpj.TabIndex = 2;
            this.lblRetCnpj.Text = "CNPJ :";
            // 
            // lblRetCep
            // 
            this.lblRetCep.Location = new System.Drawing.Point(436, 113);
            this.lblRetCep.Name = "lblRetCep";
            this.lblRetCep.Size = new System.Drawing.Size(26, 13);
            this.lblRetCep.TabIndex = 14;
            this.lblRetCep.Text = "CEP :";
            // 
            // edtRetCep
            // 
            this.edtRetCep.Location = new System.Drawing.Point(486, 109);
            this.edtRetCep.Name = "edtRetCep";
            this.edtRetCep.Properties.ReadOnly = true;
            this.edtRetCep.Size = new System.Drawing.Size(75, 20);
            this.edtRetCep.StyleController = this.styleController;
            this.edtRetCep.TabIndex = 15;
            // 
            // lblRetUF
            // 
            this.lblRetUF.Location = new System.Drawing.Point(309, 165);
            this.lblRetUF.Name = "lblRetUF";
            this.lblRetUF.Size = new System.Drawing.Size(20, 13);
            this.lblRetUF.TabIndex = 20;
            this.lblRetUF.Text = "UF :";
            // 
            // lblRetCidade
            // 
            this.lblRetCidade.Location = new System.Drawing.Point(8, 165);
            this.lblRetCidade.Name = "lblRetCidade";
            this.lblRetCidade.Size = new System.Drawing.Size(40, 13);
            this.lblRetCidade.TabIndex = 18;
            this.lblRetCidade.Text = "Cidade :";
            // 
            // edtRetUF
            // 
            this.edtRetUF.Location = new System.Drawing.Point(333, 161);
            this.edtRetUF.Name = "edtRetUF";
            this.edtRetUF.Properties.ReadOnly = true;
            this.edtRetUF.Size = new System.Drawing.Size(28, 20);
            this.edtRetUF.StyleController = this.styleController;
            this.edtRetUF.TabIndex = 21;
            // 
            // edtRetCidade
            // 
            this.edtRetCidade.Location = new System.Drawing.Point(86, 161);
            this.edtRetCidade.Name = "edtRetCidade";
            this.edtRetCidade.Properties.ReadOnly = true;
            this.edtRetCidade.Size = new System.Drawing.Size(217, 20);
            this.edtRetCidade.StyleController = this.styleController;
            this.edtRetCidade.TabIndex = 19;
            // 
            // lblRetBairro
            // 
            this.lblRetBairro.Location = new System.Drawing.Point(8, 139);
            this.lblRetBairro.Name = "lblRetBairro";
            this.lblRetBairro.Size = new System.Drawing.Size(35, 13);
            this.lblRetBairro.TabIndex = 16;
            this.lblRetBairro.Text = "Bairro :";
            // 
            // edtRetTelefone
            // 
            this.edtRetTelefone.Location = new System.Drawing.Point(431, 161);
            this.edtRetTelefone.Name = "edtRetTelefone";
            this.edtRetTelefone.Properties.ReadOnly = true;
            this.edtRetTelefone.Size = new System.Drawing.Size(130, 20);
            this.edtRetTelefone.StyleController = this.styleController;
            this.edtRetTelefone.TabIndex = 23;
            // 
            // lblRetNumero
            // 
            this.lblRetNumero.Location = new System.Drawing.Point(436, 87);
            this.lblRetNumero.Name = "lblRetNumero";
            this.lblRetNumero.Size = new System.Drawing.Size(44, 13);
            this.lblRetNumero.TabIndex = 10;
            this.lblRetNumero.Text = "Número :";
            // 
            // edtRetNumero
            // 
            this.edtRetNumero.Location = new System.Drawing.Point(486, 83);
            this.edtRetNumero.Name = "edtRetNumero";
            this.edtRetNumero.Properties.ReadOnly = true;
            this.edtRetNumero.Size = new System.Drawing.Size(75, 20);
            this.edtRetNumero.StyleController = this.styleController;
            this.edtRetNumero.TabIndex = 11;
            // 
            // edtRetEndereco
            // 
            this.edtRetEndereco.Location = new System.Drawing.Point(86, 83);
            this.edtRetEndereco.Name = "edtRetEndereco";
            this.edtRetEndereco.Properties.ReadOnly = true;
            this.edtRetEndereco.Size = new System.Drawing.Size(333, 20);
            this.edtRetEndereco.StyleController = this.styleController;
            this.edtRetEndereco.TabIndex = 9;
            // 
            // lblRetEndereco
            // 
            this.lblRetEndereco.Location = new System.Drawing.Point(8, 87);
            this.lblRetEndereco.Name = "lblRetEndereco";
            this.lblRetEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblRetEndereco.TabIndex = 8;
            this.lblRetEndereco.Text = "Endereço :";
            // 
            // edtRetInscEstadual
            // 
            this.edtRetInscEstadual.Location = new System.Drawing.Point(449, 57);
            this.edtRetInscEstadual.Name = "edtRetInscEstadual";
            this.edtRetInscEstadual.Properties.ReadOnly = true;
            this.edtRetInscEstadual.Size = new System.Drawing.Size(112, 20);
            this.edtRetInscEstadual.StyleController = this.styleController;
            this.edtRetInscEstadual.TabIndex = 7;
            // 
            // lblRetInscEstadual
            // 
            this.lblRetInscEstadual.Location = new System.Drawing.Point(370, 61);
            this.lblRetInscEstadual.Name = "lblRetInscEstadual";
            this.lblRetInscEstadual.Size = new System.Drawing.Size(75, 13);
            this.lblRetInscEstadual.TabIndex = 6;
            this.lblRetInscEstadual.Text = "Insc. Estadual :";
            // 
            // lblRetFantasia
            // 
            this.lblRetFantasia.Location = new System.Drawing.Point(8, 61);
            this.lblRetFantasia.Name = "lblRetFantasia";
            this.lblRetFantasia.Size = new System.Drawing.Size(48, 13);
            this.lblRetFantasia.TabIndex = 4;
            this.lblRetFantasia.Text = "Fantasia :";
            // 
            // edtRetFantasia
            // 
            this.edtRetFantasia.Location = new System.Drawing.Point(86, 57);
            this.edtRetFantasia.Name = "edtRetFantasia";
            this.edtRetFantasia.Properties.ReadOnly = true;
            this.edtRetFantasia.Size = new System.Drawing.Size(275, 20);
            this.edtRetFantasia.StyleController = this.styleController;
            this.edtRetFantasia.TabIndex = 5;
            // 
            // lblRetNome
            // 
            this.lblRetNome.Location = new System.Drawing.Point(8, 35);
            this.lblRetNome.Name = "lblRetNome";
            this.lblRetNome.Size = new System.Drawing.Size(34, 13);
            this.lblRetNome.TabIndex = 0;
            this.lblRetNome.Text = "Nome :";
            // 
            // edtRetNome
            // 
            this.edtRetNome.Location = new System.Drawing.Point(86, 31);
            this.edtRetNome.Name = "edtRetNome";
            this.edtRetNome.Properties.ReadOnly = true;
            this.edtRetNome.Size = new System.Drawing.Size(275, 20);
            this.edtRetNome.StyleController = this.styleController;
            this.edtRetNome.TabIndex = 1;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultar.Location = new System.Drawing.Point(492, 21);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(88, 27);
            this.btnConsultar.TabIndex = 6;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // lbUf
            // 
            this.lbUf.Location = new System.Drawing.Point(403, 43);
            this.lbUf.Name = "lbUf";
            this.lbUf.Size = new System.Drawing.Size(20, 13);
            this.lbUf.TabIndex = 4;
            this.lbUf.Text = "UF :";
            // 
            // cbbUF
            // 
            this.cbbUF.Location = new System.Drawing.Point(431, 40);
            this.cbbUF.Name = "cbbUF";
            this.cbbUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbUF.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbUF.Size = new System.Drawing.Size(42, 20);
            this.cbbUF.StyleController = this.styleController;
            this.cbbUF.TabIndex = 5;
            // 
            // lblCnpj
            // 
            this.lblCnpj.Location = new System.Drawing.Point(320, 14);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Size = new System.Drawing.Size(32, 13);
            this.lblCnpj.TabIndex = 2;
            this.lblCnpj.Text = "CNPJ :";
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(11, 28);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(41, 13);
            this.lblOrigem.TabIndex = 0;
            this.lblOrigem.Text = "Origem :";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 300);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(593, 36);
            this.panelControlBarra.TabIndex = 8;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(428, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.RoundInformation;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(508, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.RoundInformation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotConsultaPessoaWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(593, 336);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.lblOrigem);
            this.Controls.Add(this.lblCnpj);
            this.Controls.Add(this.cbbUF);
            this.Controls.Add(this.lbUf);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.grpRetorno);
            this.Controls.Add(this.edtCnpj);
            this.Controls.Add(this.rdgOrigem);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotConsultaPessoaWeb";
            this.Text = "Consulta Pessoa";
            this.Shown += new System.EventHandler(this.FormRotConsultaPessoaWeb_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRetorno)).EndInit();
            this.grpRetorno.ResumeLayout(false);
            this.grpRetorno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetInscEstadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRetNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdgOrigem;
        private DevExpress.XtraEditors.GroupControl grpRetorno;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.LabelControl lbUf;
        private DevExpress.XtraEditors.LabelControl lblCnpj;
        private DevExpress.XtraEditors.TextEdit edtRetFantasia;
        private DevExpress.XtraEditors.LabelControl lblRetNome;
        private DevExpress.XtraEditors.TextEdit edtRetNome;
        private DevExpress.XtraEditors.LabelControl lblOrigem;
        private DevExpress.XtraEditors.LabelControl lblRetEmail;
        private DevExpress.XtraEditors.TextEdit edtRetEmail;
        private DevExpress.XtraEditors.TextEdit edtRetComplemento;
        private DevExpress.XtraEditors.LabelControl lblRetComplemento;
        private DevExpress.XtraEditors.TextEdit edtRetCnpj;
        private DevExpress.XtraEditors.LabelControl lblRetCnpj;
        private DevExpress.XtraEditors.LabelControl lblRetCep;
        private DevExpress.XtraEditors.TextEdit edtRetCep;
        private DevExpress.XtraEditors.LabelControl lblRetUF;
        private DevExpress.XtraEditors.LabelControl lblRetCidade;
        private DevExpress.XtraEditors.TextEdit edtRetUF;
        private DevExpress.XtraEditors.TextEdit edtRetCidade;
        private DevExpress.XtraEditors.LabelControl lblRetBairro;
        private DevExpress.XtraEditors.TextEdit edtRetTelefone;
        private DevExpress.XtraEditors.LabelControl lblRetNumero;
        private DevExpress.XtraEditors.TextEdit edtRetNumero;
        private DevExpress.XtraEditors.TextEdit edtRetEndereco;
        private DevExpress.XtraEditors.LabelControl lblRetEndereco;
        private DevExpress.XtraEditors.TextEdit edtRetInscEstadual;
        private DevExpress.XtraEditors.LabelControl lblRetInscEstadual;
        private DevExpress.XtraEditors.LabelControl lblRetFantasia;
        private DevExpress.XtraEditors.LabelControl lblRetTelefone;
        private DevExpress.XtraEditors.TextEdit edtRetBairro;
        public DevExpress.XtraEditors.TextEdit edtCnpj;
        public DevExpress.XtraEditors.ComboBoxEdit cbbUF;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
    }
}
