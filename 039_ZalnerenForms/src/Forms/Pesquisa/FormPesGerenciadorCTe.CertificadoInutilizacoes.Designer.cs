namespace Zalneren.Forms.Forms.Pesquisa
{
    using System;
    
    
    public partial class FormPesGerenciadorCTe : FormBase
    {

        /// <summary>
        /// Initialize the designer
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorCTe));
            // 
            // edtEmailArquivoMensagemCancelamento
            // 
            this.edtEmailArquivoMensagemCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtEmailArquivoMensagemCancelamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtEmailArquivoMensagemCancelamento_ButtonClick);
            // 
            // lblEmailMensagemCancelamento
            // 
            this.lblEmailMensagemCancelamento.Location = new System.Drawing.Point(10, 137);
            this.lblEmailMensagemCancelamento.Name = "lblEmailMensagemCancelamento";
            this.lblEmailMensagemCancelamento.Size = new System.Drawing.Size(162, 13);
            this.lblEmailMensagemCancelamento.TabIndex = 14;
            this.lblEmailMensagemCancelamento.Text = "Arquivo Mensagem Cancelamento";
            // 
            // btnEditarMensagemEmail
            // 
            this.btnEditarMensagemEmail.Location = new System.Drawing.Point(368, 115);
            this.btnEditarMensagemEmail.Name = "btnEditarMensagemEmail";
            this.btnEditarMensagemEmail.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmail.TabIndex = 13;
            this.btnEditarMensagemEmail.Text = "Editar";
            this.btnEditarMensagemEmail.ToolTip = "Editar mensagem enviada por e-mail ";
            this.btnEditarMensagemEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmail.Click += new System.EventHandler(this.btnEditarMensagemEmail_Click);
            // 
            // edtEmailArquivoMensagem
            // 
            this.edtEmailArquivoMensagem.Location = new System.Drawing.Point(10, 115);
            this.edtEmailArquivoMensagem.Name = "edtEmailArquivoMensagem";
            this.edtEmailArquivoMensagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailArquivoMensagem.Properties.MaxLength = 150;
            this.edtEmailArquivoMensagem.Size = new System.Drawing.Size(357, 20);
            this.edtEmailArquivoMensagem.StyleController = this.styleController;
            this.edtEmailArquivoMensagem.TabIndex = 12;
            this.edtEmailArquivoMensagem.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail.";
            this.edtEmailArquivoMensagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtEmailArquivoMensagem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtEmailArquivoMensagem_ButtonClick);
            // 
            // chkEmailEnviarAutomatico
            // 
            this.chkEmailEnviarAutomatico.EditValue = true;
            this.chkEmailEnviarAutomatico.Location = new System.Drawing.Point(122, 211);
            this.chkEmailEnviarAutomatico.Name = "chkEmailEnviarAutomatico";
            this.chkEmailEnviarAutomatico.Properties.Caption = "Enviar E-mail Automático para Cliente / Transportadora";
            this.chkEmailEnviarAutomatico.Size = new System.Drawing.Size(139, 20);
            this.chkEmailEnviarAutomatico.TabIndex = 27;
            // 
            // chkEmailAnexarDactePdf
            // 
            this.chkEmailAnexarDactePdf.EditValue = true;
            this.chkEmailAnexarDactePdf.Location = new System.Drawing.Point(270, 211);
            this.chkEmailAnexarDactePdf.Name = "chkEmailAnexarDactePdf";
            this.chkEmailAnexarDactePdf.Properties.Caption = "Anexar DACTE em PDF";
            this.chkEmailAnexarDactePdf.Size = new System.Drawing.Size(133, 20);
            this.chkEmailAnexarDactePdf.TabIndex = 28;
            // 
            // chkEmailAutenticacaoSSL
            // 
            this.chkEmailAutenticacaoSSL.Location = new System.Drawing.Point(10, 211);
            this.chkEmailAutenticacaoSSL.Name = "chkEmailAutenticacaoSSL";
            this.chkEmailAutenticacaoSSL.Properties.Caption = "Autenticação SSL";
            this.chkEmailAutenticacaoSSL.Size = new System.Drawing.Size(105, 20);
            this.chkEmailAutenticacaoSSL.TabIndex = 26;
            // 
            // lblEmailTimeout
            // 
            this.lblEmailTimeout.Location = new System.Drawing.Point(344, 174);
            this.lblEmailTimeout.Name = "lblEmailTimeout";
            this.lblEmailTimeout.Size = new System.Drawing.Size(38, 13);
            this.lblEmailTimeout.TabIndex = 24;
            this.lblEmailTimeout.Text = "Timeout";
            this.lblEmailTimeout.ToolTipTitle = "Timeout(em segundos)";
            // 
            // lblEmailSenha
            // 
            this.lblEmailSenha.Location = new System.Drawing.Point(192, 174);
            this.lblEmailSenha.Name = "lblEmailSenha";
            this.lblEmailSenha.Size = new System.Drawing.Size(30, 13);
            this.lblEmailSenha.TabIndex = 22;
            this.lblEmailSenha.Text = "Senha";
            // 
            // edtEmailTimeout
            // 
            this.edtEmailTimeout.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtEmailTimeout.Location = new System.Drawing.Point(344, 189);
            this.edtEmailTimeout.Name = "edtEmailTimeout";
            this.edtEmailTimeout.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtEmailTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailTimeout.Properties.IsFloatValue = false;
            this.edtEmailTimeout.Properties.Mask.EditMask = "N00";
            this.edtEmailTimeout.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtEmailTimeout.Size = new System.Drawing.Size(61, 20);
            this.edtEmailTimeout.StyleController = this.styleController;
            this.edtEmailTimeout.TabIndex = 25;
            this.edtEmailTimeout.ToolTip = "Tempo de espera de envio de E-mail (em milisegundos, por ex: 5000 = 5 segundos). " +
    "";
            this.edtEmailTimeout.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtEmailSenha
            // 
            this.edtEmailSenha.EditValue = "";
            this.edtEmailSenha.Location = new System.Drawing.Point(192, 189);
            this.edtEmailSenha.Name = "edtEmailSenha";
            this.edtEmailSenha.Properties.MaxLength = 20;
            this.edtEmailSenha.Properties.PasswordChar = '*';
            this.edtEmailSenha.Size = new System.Drawing.Size(145, 20);
            this.edtEmailSenha.StyleController = this.styleController;
            this.edtEmailSenha.TabIndex = 23;
            // 
            // edtEmailUsuario
            // 
            this.edtEmailUsuario.EditValue = "";
            this.edtEmailUsuario.Location = new System.Drawing.Point(10, 189);
            this.edtEmailUsuario.Name = "edtEmailUsuario";
            this.edtEmailUsuario.Properties.MaxLength = 50;
            this.edtEmailUsuario.Size = new System.Drawing.Size(175, 20);
            this.edtEmailUsuario.StyleController = this.styleController;
            this.edtEmailUsuario.TabIndex = 21;
            // 
            // lblEmailUsuario
            // 
            this.lblEmailUsuario.Location = new System.Drawing.Point(10, 174);
            this.lblEmailUsuario.Name = "lblEmailUsuario";
            this.lblEmailUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblEmailUsuario.TabIndex = 20;
            this.lblEmailUsuario.Text = "Usuário";
            // 
            // lblEmailMensagem
            // 
            this.lblEmailMensagem.Location = new System.Drawing.Point(10, 100);
            this.lblEmailMensagem.Name = "lblEmailMensagem";
            this.lblEmailMensagem.Size = new System.Drawing.Size(91, 13);
            this.lblEmailMensagem.TabIndex = 11;
            this.lblEmailMensagem.Text = "Arquivo Mensagem";
            // 
            // lblEmailAssunto
            // 
            this.lblEmailAssunto.Location = new System.Drawing.Point(192, 63);
            this.lblEmailAssunto.Name = "lblEmailAssunto";
            this.lblEmailAssunto.Size = new System.Drawing.Size(39, 13);
            this.lblEmailAssunto.TabIndex = 9;
            this.lblEmailAssunto.Text = "Assunto";
            // 
            // edtEmailAssunto
            // 
            this.edtEmailAssunto.EditValue = "";
            this.edtEmailAssunto.Location = new System.Drawing.Point(192, 78);
            this.edtEmailAssunto.Name = "edtEmailAssunto";
            this.edtEmailAssunto.Properties.MaxLength = 100;
            this.edtEmailAssunto.Size = new System.Drawing.Size(213, 20);
            this.edtEmailAssunto.StyleController = this.styleController;
            this.edtEmailAssunto.TabIndex = 10;
            // 
            // edtEmailEnderecoCopia
            // 
            this.edtEmailEnderecoCopia.EditValue = "";
            this.edtEmailEnderecoCopia.Location = new System.Drawing.Point(10, 78);
            this.edtEmailEnderecoCopia.Name = "edtEmailEnderecoCopia";
            this.edtEmailEnderecoCopia.Properties.MaxLength = 200;
            this.edtEmailEnderecoCopia.Size = new System.Drawing.Size(175, 20);
            this.edtEmailEnderecoCopia.StyleController = this.styleController;
            this.edtEmailEnderecoCopia.TabIndex = 7;
            // 
            // lblEmailEnderecoCopia
            // 
            this.lblEmailEnderecoCopia.Location = new System.Drawing.Point(10, 63);
            this.lblEmailEnderecoCopia.Name = "lblEmailEnderecoCopia";
            this.lblEmailEnderecoCopia.Size = new System.Drawing.Size(83, 13);
            this.lblEmailEnderecoCopia.TabIndex = 6;
            this.lblEmailEnderecoCopia.Text = "E-mail para Cópia";
            // 
            // lblEmailEndereco
            // 
            this.lblEmailEndereco.Location = new System.Drawing.Point(228, 25);
            this.lblEmailEndereco.Name = "lblEmailEndereco";
            this.lblEmailEndereco.Size = new System.Drawing.Size(84, 13);
            this.lblEmailEndereco.TabIndex = 4;
            this.lblEmailEndereco.Text = "E-mail Remetente";
            // 
            // edtEmailEndereco
            // 
            this.edtEmailEndereco.EditValue = "";
            this.edtEmailEndereco.Location = new System.Drawing.Point(228, 40);
            this.edtEmailEndereco.Name = "edtEmailEndereco";
            this.edtEmailEndereco.Properties.MaxLength = 200;
            this.edtEmailEndereco.Size = new System.Drawing.Size(177, 20);
            this.edtEmailEndereco.StyleController = this.styleController;
            this.edtEmailEndereco.TabIndex = 5;
            // 
            // lblEmailPorta
            // 
            this.lblEmailPorta.Location = new System.Drawing.Point(192, 25);
            this.lblEmailPorta.Name = "lblEmailPorta";
            this.lblEmailPorta.Size = new System.Drawing.Size(26, 13);
            this.lblEmailPorta.TabIndex = 2;
            this.lblEmailPorta.Text = "Porta";
            // 
            // edtEmailPorta
            // 
            this.edtEmailPorta.Location = new System.Drawing.Point(192, 40);
            this.edtEmailPorta.Name = "edtEmailPorta";
            this.edtEmailPorta.Size = new System.Drawing.Size(30, 20);
            this.edtEmailPorta.StyleController = this.styleController;
            this.edtEmailPorta.TabIndex = 3;
            this.edtEmailPorta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmailPorta_KeyPress);
            // 
            // edtEmailSmtp
            // 
            this.edtEmailSmtp.Location = new System.Drawing.Point(10, 40);
            this.edtEmailSmtp.Name = "edtEmailSmtp";
            this.edtEmailSmtp.Properties.MaxLength = 50;
            this.edtEmailSmtp.Size = new System.Drawing.Size(175, 20);
            this.edtEmailSmtp.StyleController = this.styleController;
            this.edtEmailSmtp.TabIndex = 1;
            // 
            // lblEmailSmtp
            // 
            this.lblEmailSmtp.Location = new System.Drawing.Point(10, 25);
            this.lblEmailSmtp.Name = "lblEmailSmtp";
            this.lblEmailSmtp.Size = new System.Drawing.Size(69, 13);
            this.lblEmailSmtp.TabIndex = 0;
            this.lblEmailSmtp.Text = "Servidor SMTP";
            // 
            // grpCertificado
            // 
            this.grpCertificado.Controls.Add(this.cbbCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoModelo);
            this.grpCertificado.Controls.Add(this.cbbCertificadoNome);
            this.grpCertificado.Controls.Add(this.lblCertificadoVencimento);
            this.grpCertificado.Controls.Add(this.edtCertificadoVencimento);
            this.grpCertificado.Controls.Add(this.lblCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.edtCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.cbbCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoNome);
            this.grpCertificado.Location = new System.Drawing.Point(3, 112);
            this.grpCertificado.Name = "grpCertificado";
            this.grpCertificado.Size = new System.Drawing.Size(414, 105);
            this.grpCertificado.TabIndex = 3;
            this.grpCertificado.Text = "Certificado Digital";
            // 
            // cbbCertificadoModelo
            // 
            this.cbbCertificadoModelo.Location = new System.Drawing.Point(112, 78);
            this.cbbCertificadoModelo.Name = "cbbCertificadoModelo";
            this.cbbCertificadoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoModelo.Properties.Items.AddRange(new object[] {
            "A1",
            "A3"});
            this.cbbCertificadoModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoModelo.Size = new System.Drawing.Size(37, 20);
            this.cbbCertificadoModelo.StyleController = this.styleController;
            this.cbbCertificadoModelo.TabIndex = 5;
            // 
            // lblCertificadoModelo
            // 
            this.lblCertificadoModelo.Location = new System.Drawing.Point(112, 63);
            this.lblCertificadoModelo.Name = "lblCertificadoModelo";
            this.lblCertificadoModelo.Size = new System.Drawing.Size(34, 13);
            this.lblCertificadoModelo.TabIndex = 4;
            this.lblCertificadoModelo.Text = "Modelo";
            // 
            // cbbCertificadoNome
            // 
            this.cbbCertificadoNome.Location = new System.Drawing.Point(10, 40);
            this.cbbCertificadoNome.Name = "cbbCertificadoNome";
            this.cbbCertificadoNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoNome.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoNome.Size = new System.Drawing.Size(395, 20);
            this.cbbCertificadoNome.TabIndex = 1;
            this.cbbCertificadoNome.EditValueChanged += new System.EventHandler(this.cbbCertificadoNome_EditValueChanged);
            // 
            // lblCertificadoVencimento
            // 
            this.lblCertificadoVencimento.Location = new System.Drawing.Point(264, 63);
            this.lblCertificadoVencimento.Name = "lblCertificadoVencimento";
            this.lblCertificadoVencimento.Size = new System.Drawing.Size(55, 13);
            this.lblCertificadoVencimento.TabIndex = 8;
            this.lblCertificadoVencimento.Text = "Vencimento";
            // 
            // edtCertificadoVencimento
            // 
            this.edtCertificadoVencimento.EditValue = null;
            this.edtCertificadoVencimento.Location = new System.Drawing.Point(264, 78);
            this.edtCertificadoVencimento.Name = "edtCertificadoVencimento";
            this.edtCertificadoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCertificadoVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCertificadoVencimento.Properties.ReadOnly = true;
            this.edtCertificadoVencimento.Size = new System.Drawing.Size(141, 20);
            this.edtCertificadoVencimento.StyleController = this.styleController;
            this.edtCertificadoVencimento.TabIndex = 9;
            this.edtCertificadoVencimento.TabStop = false;
            // 
            // lblCertificadoPinCode
            // 
            this.lblCertificadoPinCode.Location = new System.Drawing.Point(154, 63);
            this.lblCertificadoPinCode.Name = "lblCertificadoPinCode";
            this.lblCertificadoPinCode.Size = new System.Drawing.Size(39, 13);
            this.lblCertificadoPinCode.TabIndex = 6;
            this.lblCertificadoPinCode.Text = "PinCode";
            // 
            // edtCertificadoPinCode
            // 
            this.edtCertificadoPinCode.Location = new System.Drawing.Point(154, 78);
            this.edtCertificadoPinCode.Name = "edtCertificadoPinCode";
            this.edtCertificadoPinCode.Properties.PasswordChar = '*';
            this.edtCertificadoPinCode.Size = new System.Drawing.Size(104, 20);
            this.edtCertificadoPinCode.StyleController = this.styleController;
            this.edtCertificadoPinCode.TabIndex = 7;
            // 
            // cbbCertificadoTipo
            // 
            this.cbbCertificadoTipo.EditValue = "";
            this.cbbCertificadoTipo.Location = new System.Drawing.Point(10, 78);
            this.cbbCertificadoTipo.Name = "cbbCertificadoTipo";
            this.cbbCertificadoTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoTipo.Properties.Items.AddRange(new object[] {
            "Memory",
            "LocalMachine",
            "File",
            "ActiveDirectory",
            "SmartCard"});
            this.cbbCertificadoTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoTipo.Size = new System.Drawing.Size(97, 20);
            this.cbbCertificadoTipo.StyleController = this.styleController;
            this.cbbCertificadoTipo.TabIndex = 3;
            // 
            // lblCertificadoTipo
            // 
            this.lblCertificadoTipo.Location = new System.Drawing.Point(10, 63);
            this.lblCertificadoTipo.Name = "lblCertificadoTipo";
            this.lblCertificadoTipo.Size = new System.Drawing.Size(20, 13);
            this.lblCertificadoTipo.TabIndex = 2;
            this.lblCertificadoTipo.Text = "Tipo";
            // 
            // lblCertificadoNome
            // 
            this.lblCertificadoNome.Location = new System.Drawing.Point(10, 25);
            this.lblCertificadoNome.Name = "lblCertificadoNome";
            this.lblCertificadoNome.Size = new System.Drawing.Size(27, 13);
            this.lblCertificadoNome.TabIndex = 0;
            this.lblCertificadoNome.Text = "Nome";
            // 
            // grpContingencia
            // 
            this.grpContingencia.Controls.Add(this.lblContingenciaJustificativa);
            this.grpContingencia.Controls.Add(this.edtContingenciaJustificativa);
            this.grpContingencia.Controls.Add(this.lblContingenciaData);
            this.grpContingencia.Controls.Add(this.edtContingenciaData);
            this.grpContingencia.Location = new System.Drawing.Point(262, 39);
            this.grpContingencia.Name = "grpContingencia";
            this.grpContingencia.Size = new System.Drawing.Size(513, 66);
            this.grpContingencia.TabIndex = 2;
            this.grpContingencia.Text = "Entrada em Contingência";
            // 
            // lblContingenciaJustificativa
            // 
            this.lblContingenciaJustificativa.Location = new System.Drawing.Point(129, 25);
            this.lblContingenciaJustificativa.Name = "lblContingenciaJustificativa";
            this.lblContingenciaJustificativa.Size = new System.Drawing.Size(57, 13);
            this.lblContingenciaJustificativa.TabIndex = 2;
            this.lblContingenciaJustificativa.Text = "Justificativa";
            // 
            // edtContingenciaJustificativa
            // 
            this.edtContingenciaJustificativa.Location = new System.Drawing.Point(129, 40);
            this.edtContingenciaJustificativa.Name = "edtContingenciaJustificativa";
            this.edtContingenciaJustificativa.Properties.ReadOnly = true;
            this.edtContingenciaJustificativa.Size = new System.Drawing.Size(377, 20);
            this.edtContingenciaJustificativa.StyleController = this.styleController;
            this.edtContingenciaJustificativa.TabIndex = 3;
            this.edtContingenciaJustificativa.TabStop = false;
            this.edtContingenciaJustificativa.ToolTip = "Informar a justiticativa com no mínimo 15 caracteres";
            this.edtContingenciaJustificativa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblContingenciaData
            // 
            this.lblContingenciaData.Location = new System.Drawing.Point(10, 25);
            this.lblContingenciaData.Name = "lblContingenciaData";
            this.lblContingenciaData.Size = new System.Drawing.Size(56, 13);
            this.lblContingenciaData.TabIndex = 0;
            this.lblContingenciaData.Text = "Data / Hora";
            // 
            // edtContingenciaData
            // 
            this.edtContingenciaData.EditValue = null;
            this.edtContingenciaData.Location = new System.Drawing.Point(10, 40);
            this.edtContingenciaData.Name = "edtContingenciaData";
            this.edtContingenciaData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtContingenciaData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtContingenciaData.Properties.DisplayFormat.FormatString = "g";
            this.edtContingenciaData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtContingenciaData.Properties.EditFormat.FormatString = "g";
            this.edtContingenciaData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtContingenciaData.Properties.Mask.EditMask = "g";
            this.edtContingenciaData.Properties.ReadOnly = true;
            this.edtContingenciaData.Size = new System.Drawing.Size(113, 20);
            this.edtContingenciaData.StyleController = this.styleController;
            this.edtContingenciaData.TabIndex = 1;
            this.edtContingenciaData.TabStop = false;
            // 
            // grpReceita
            // 
            this.grpReceita.Controls.Add(this.lblReceitaVersaoManual);
            this.grpReceita.Controls.Add(this.cbbReceitaVersaoManual);
            this.grpReceita.Controls.Add(this.cbbReceitaModo);
            this.grpReceita.Controls.Add(this.lblReceitaModo);
            this.grpReceita.Controls.Add(this.lblReceitaAmbiente);
            this.grpReceita.Controls.Add(this.cbbReceitaAmbiente);
            this.grpReceita.Location = new System.Drawing.Point(3, 39);
            this.grpReceita.Name = "grpReceita";
            this.grpReceita.Size = new System.Drawing.Size(254, 66);
            this.grpReceita.TabIndex = 1;
            this.grpReceita.Text = "Receita";
            // 
            // lblReceitaVersaoManual
            // 
            this.lblReceitaVersaoManual.Location = new System.Drawing.Point(193, 25);
            this.lblReceitaVersaoManual.Name = "lblReceitaVersaoManual";
            this.lblReceitaVersaoManual.Size = new System.Drawing.Size(33, 13);
            this.lblReceitaVersaoManual.TabIndex = 4;
            this.lblReceitaVersaoManual.Text = "Versão";
            // 
            // cbbReceitaVersaoManual
            // 
            this.cbbReceitaVersaoManual.EditValue = "3.00";
            this.cbbReceitaVersaoManual.Location = new System.Drawing.Point(193, 40);
            this.cbbReceitaVersaoManual.Name = "cbbReceitaVersaoManual";
            this.cbbReceitaVersaoManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReceitaVersaoManual.Properties.Items.AddRange(new object[] {
            "3.00",
            "3.00a"});
            this.cbbReceitaVersaoManual.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbReceitaVersaoManual.Size = new System.Drawing.Size(53, 20);
            this.cbbReceitaVersaoManual.StyleController = this.styleController;
            this.cbbReceitaVersaoManual.TabIndex = 5;
            this.cbbReceitaVersaoManual.ToolTipTitle = "Versão do Manual";
            this.cbbReceitaVersaoManual.Leave += new System.EventHandler(this.cbbReceitaVersaoManual_Leave);
            // 
            // cbbReceitaModo
            // 
            this.cbbReceitaModo.EditValue = "NORMAL";
            this.cbbReceitaModo.Location = new System.Drawing.Point(10, 40);
            this.cbbReceitaModo.Name = "cbbReceitaModo";
            this.cbbReceitaModo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReceitaModo.Properties.Items.AddRange(new object[] {
            "NORMAL",
            "FS-DA",
            "SVC-SP",
            "SVC-RS"});
            this.cbbReceitaModo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbReceitaModo.Size = new System.Drawing.Size(70, 20);
            this.cbbReceitaModo.StyleController = this.styleController;
            this.cbbReceitaModo.TabIndex = 1;
            this.cbbReceitaModo.Validated += new System.EventHandler(this.cbbReceitaModo_Validated);
            // 
            // lblReceitaModo
            // 
            this.lblReceitaModo.Location = new System.Drawing.Point(10, 25);
            this.lblReceitaModo.Name = "lblReceitaModo";
            this.lblReceitaModo.Size = new System.Drawing.Size(26, 13);
            this.lblReceitaModo.TabIndex = 0;
            this.lblReceitaModo.Text = "Modo";
            // 
            // lblReceitaAmbiente
            // 
            this.lblReceitaAmbiente.Location = new System.Drawing.Point(85, 25);
            this.lblReceitaAmbiente.Name = "lblReceitaAmbiente";
            this.lblReceitaAmbiente.Size = new System.Drawing.Size(45, 13);
            this.lblReceitaAmbiente.TabIndex = 2;
            this.lblReceitaAmbiente.Text = "Ambiente";
            // 
            // cbbReceitaAmbiente
            // 
            this.cbbReceitaAmbiente.EditValue = "HOMOLOGAÇÃO";
            this.cbbReceitaAmbiente.Location = new System.Drawing.Point(85, 40);
            this.cbbReceitaAmbiente.Name = "cbbReceitaAmbiente";
            this.cbbReceitaAmbiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReceitaAmbiente.Properties.Items.AddRange(new object[] {
            "HOMOLOGAÇÃO",
            "PRODUÇÃO"});
            this.cbbReceitaAmbiente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbReceitaAmbiente.Size = new System.Drawing.Size(104, 20);
            this.cbbReceitaAmbiente.StyleController = this.styleController;
            this.cbbReceitaAmbiente.TabIndex = 3;
            // 
            // btnAplicarConfig
            // 
            this.btnAplicarConfig.Enabled = false;
            this.btnAplicarConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicarConfig.ImageOptions.Image")));
            this.btnAplicarConfig.Location = new System.Drawing.Point(3, 3);
            this.btnAplicarConfig.Name = "btnAplicarConfig";
            this.btnAplicarConfig.Size = new System.Drawing.Size(91, 30);
            this.btnAplicarConfig.TabIndex = 0;
            this.btnAplicarConfig.Text = "A&plicar";
            this.btnAplicarConfig.ToolTip = "Aplicar as configurações (ALT + P)";
            this.btnAplicarConfig.Click += new System.EventHandler(this.btnAplicarConfig_Click);
            // 
            // tabInutilizacoes
            // 
            this.tabInutilizacoes.Controls.Add(this.gpbInutilizacoes);
            this.tabInutilizacoes.Controls.Add(this.gpbNovaInutilizacao);
            this.tabInutilizacoes.Name = "tabInutilizacoes";
            this.tabInutilizacoes.Size = new System.Drawing.Size(782, 536);
            this.tabInutilizacoes.Text = "Inutilizações";
            // 
            // gpbInutilizacoes
            // 
            this.gpbInutilizacoes.Controls.Add(this.gridInutilizacoes);
            this.gpbInutilizacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbInutilizacoes.Location = new System.Drawing.Point(0, 70);
            this.gpbInutilizacoes.Name = "gpbInutilizacoes";
            this.gpbInutilizacoes.Size = new System.Drawing.Size(782, 466);
            this.gpbInutilizacoes.TabIndex = 3;
            this.gpbInutilizacoes.Text = "Faixas Inutilizadas";
            // 
            // gridInutilizacoes
            // 
            this.gridInutilizacoes.ContextMenuStrip = this.cmsGridInutilizacao;
            this.gridInutilizacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridInutilizacoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridInutilizacoes.Location = new System.Drawing.Point(2, 23);
            this.gridInutilizacoes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridInutilizacoes.MainView = this.gridViewInutilizacoes;
            this.gridInutilizacoes.Name = "gridInutilizacoes";
            this.gridInutilizacoes.Size = new System.Drawing.Size(778, 441);
            this.gridInutilizacoes.TabIndex = 0;
            this.gridInutilizacoes.UseEmbeddedNavigator = true;
            this.gridInutilizacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInutilizacoes});
            // 
            // cmsGridInutilizacao
            // 
            this.cmsGridInutilizacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridInutExcel,
            this.mniExpGridInutTXT,
            this.mniExpGridInutPDF,
            this.mniExpGridInutHTML,
            this.toolStripMenuItem7,
            this.mniSalvarLayoutGridInut,
            this.mniRestaurarLayoutGridInut});
            this.cmsGridInutilizacao.Name = "contextMenuStrip1";
            this.cmsGridInutilizacao.Size = new System.Drawing.Size(206, 158);
            // 
            // mniExpGridInutExcel
            // 
            this.mniExpGridInutExcel.Name = "mniExpGridInutExcel";
            this.mniExpGridInutExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridInutExcel.Text = "Exportar para Excel";
            this.mniExpGridInutExcel.Click += new System.EventHandler(this.mniExpGridInutExcel_Click);
            // 
            // mniExpGridInutTXT
            // 
            this.mniExpGridInutTXT.Name = "mniExpGridInutTXT";
            this.mniExpGridInutTXT.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridInutTXT.Text = "Exportar para Texto";
            this.mniExpGridInutTXT.Click += new System.EventHandler(this.mniExpGridInutTXT_Click);
            // 
            // mniExpGridInutPDF
            // 
            this.mniExpGridInutPDF.Name = "mniExpGridInutPDF";
            this.mniExpGridInutPDF.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridInutPDF.Text = "Exportar para PDF";
            this.mniExpGridInutPDF.Click += new System.EventHandler(this.mniExpGridInutPDF_Click);
            // 
            // mniExpGridInutHTML
            // 
            this.mniExpGridInutHTML.Name = "mniExpGridInutHTML";
            this.mniExpGridInutHTML.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridInutHTML.Text = "Exportar para HTML";
            this.mniExpGridInutHTML.Click += new System.EventHandler(this.mniExpGridInutHTML_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem7.Text = "-";
            // 
            // mniSalvarLayoutGridInut
            // 
            this.mniSalvarLayoutGridInut.Name = "mniSalvarLayoutGridInut";
            this.mniSalvarLayoutGridInut.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridInut.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridInut.Click += new System.EventHandler(this.mniSalvarLayoutGridInut_Click);
            // 
            // mniRestaurarLayoutGridInut
            // 
            this.mniRestaurarLayoutGridInut.Name = "mniRestaurarLayoutGridInut";
            this.mniRestaurarLayoutGridInut.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridInut.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridInut.Click += new System.EventHandler(this.mniRestaurarLayoutGridInut_Click);
            // 
            // gridViewInutilizacoes
            // 
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewInutilizacoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInutilizacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInutControle,
            this.gridColumnInutAno,
            this.gridColumnInutSerie,
            this.gridColumnInutNrInicial,
            this.gridColumnInutNrFinal,
            this.gridColumnInutJustificativa,
            this.gridColumnInutNrProtocolo,
            this.gridColumnInutData,
            this.gridColumnInutMotivo});
            this.gridViewInutilizacoes.GridControl = this.gridInutilizacoes;
            this.gridViewInutilizacoes.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewInutilizacoes.Name = "gridViewInutilizacoes";
            this.gridViewInutilizacoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewInutilizacoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewInutilizacoes.OptionsBehavior.Editable = false;
            this.gridViewInutilizacoes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewInutilizacoes.OptionsView.ColumnAutoWidth = false;
            this.gridViewInutilizacoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewInutilizacoes.OptionsView.ShowGroupedColumns = true;
            this.gridViewInutilizacoes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnInutControle
            // 
            this.gridColumnInutControle.Caption = "Controle";
            this.gridColumnInutControle.FieldName = "Handle";
            this.gridColumnInutControle.Name = "gridColumnInutControle";
            this.gridColumnInutControle.Visible = true;
            this.gridColumnInutControle.VisibleIndex = 0;
            this.gridColumnInutControle.Width = 50;
            // 
            // gridColumnInutAno
            // 
            this.gridColumnInutAno.Caption = "Ano";
            this.gridColumnInutAno.FieldName = "Ano";
            this.gridColumnInutAno.Name = "gridColumnInutAno";
            this.gridColumnInutAno.Visible = true;
            this.gridColumnInutAno.VisibleIndex = 1;
            this.gridColumnInutAno.Width = 29;
            // 
            // gridColumnInutSerie
            // 
            this.gridColumnInutSerie.Caption = "Série";
            this.gridColumnInutSerie.FieldName = "Serie";
            this.gridColumnInutSerie.Name = "gridColumnInutSerie";
            this.gridColumnInutSerie.Visible = true;
            this.gridColumnInutSerie.VisibleIndex = 2;
            this.gridColumnInutSerie.Width = 39;
            // 
            // gridColumnInutNrInicial
            // 
            this.gridColumnInutNrInicial.Caption = "Número Inicial";
            this.gridColumnInutNrInicial.FieldName = "NrInicial";
            this.gridColumnInutNrInicial.Name = "gridColumnInutNrInicial";
            this.gridColumnInutNrInicial.Visible = true;
            this.gridColumnInutNrInicial.VisibleIndex = 3;
            this.gridColumnInutNrInicial.Width = 83;
            // 
            // gridColumnInutNrFinal
            // 
            this.gridColumnInutNrFinal.Caption = "Número Final";
            this.gridColumnInutNrFinal.FieldName = "NrFinal";
            this.gridColumnInutNrFinal.Name = "gridColumnInutNrFinal";
            this.gridColumnInutNrFinal.Visible = true;
            this.gridColumnInutNrFinal.VisibleIndex = 4;
            this.gridColumnInutNrFinal.Width = 73;
            // 
            // gridColumnInutJustificativa
            // 
            this.gridColumnInutJustificativa.Caption = "Justificativa";
            this.gridColumnInutJustificativa.FieldName = "Justificativa";
            this.gridColumnInutJustificativa.Name = "gridColumnInutJustificativa";
            this.gridColumnInutJustificativa.Visible = true;
            this.gridColumnInutJustificativa.VisibleIndex = 5;
            this.gridColumnInutJustificativa.Width = 161;
            // 
            // gridColumnInutNrProtocolo
            // 
            this.gridColumnInutNrProtocolo.Caption = "Nr. Protocolo";
            this.gridColumnInutNrProtocolo.FieldName = "NrProtocolo";
            this.gridColumnInutNrProtocolo.Name = "gridColumnInutNrProtocolo";
            this.gridColumnInutNrProtocolo.Visible = true;
            this.gridColumnInutNrProtocolo.VisibleIndex = 6;
            this.gridColumnInutNrProtocolo.Width = 104;
            // 
            // gridColumnInutData
            // 
            this.gridColumnInutData.Caption = "Data";
            this.gridColumnInutData.FieldName = "DtInutilizacao";
            this.gridColumnInutData.Name = "gridColumnInutData";
            this.gridColumnInutData.Visible = true;
            this.gridColumnInutData.VisibleIndex = 7;
            this.gridColumnInutData.Width = 117;
            // 
            // gridColumnInutMotivo
            // 
            this.gridColumnInutMotivo.Caption = "Motivo";
            this.gridColumnInutMotivo.FieldName = "Motivo";
            this.gridColumnInutMotivo.Name = "gridColumnInutMotivo";
            this.gridColumnInutMotivo.Visible = true;
            this.gridColumnInutMotivo.VisibleIndex = 8;
            this.gridColumnInutMotivo.Width = 300;
            // 
            // gpbNovaInutilizacao
            // 
            this.gpbNovaInutilizacao.Controls.Add(this.btnInutCancelar);
            this.gpbNovaInutilizacao.Controls.Add(this.btnInutConfirmar);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutJustificativa);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutJustificativa);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutNumero_F);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutNumero_F);
            this.gpbNovaInutilizacao.Controls.Add(this.labelControl6);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutNumero_I);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutNumero_I);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutSerie);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutSerie);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutAno);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutAno);
            this.gpbNovaInutilizacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNovaInutilizacao.Location = new System.Drawing.Point(0, 0);
            this.gpbNovaInutilizacao.Name = "gpbNovaInutilizacao";
            this.gpbNovaInutilizacao.Size = new System.Drawing.Size(782, 70);
            this.gpbNovaInutilizacao.TabIndex = 2;
            this.gpbNovaInutilizacao.Text = "Nova Inutilização";
            // 
            // btnInutCancelar
            // 
            this.btnInutCancelar.Appearance.Options.UseFont = true;
            this.btnInutCancelar.Enabled = false;
            this.btnInutCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Cancelar;
            this.btnInutCancelar.Location = new System.Drawing.Point(670, 36);
            this.btnInutCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnInutCancelar.Name = "btnInutCancelar";
            this.btnInutCancelar.Size = new System.Drawing.Size(80, 26);
            this.btnInutCancelar.TabIndex = 12;
            this.btnInutCancelar.Tag = "-1";
            this.btnInutCancelar.Text = "&Cancelar";
            this.btnInutCancelar.ToolTip = "Cancelar a Inutilização (ALT + C)";
            this.btnInutCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInutCancelar.Click += new System.EventHandler(this.btnInutCancelar_Click);
            // 
            // btnInutConfirmar
            // 
            this.btnInutConfirmar.Appearance.Options.UseFont = true;
            this.btnInutConfirmar.Enabled = false;
            this.btnInutConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInutConfirmar.ImageOptions.Image")));
            this.btnInutConfirmar.Location = new System.Drawing.Point(584, 36);
            this.btnInutConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnInutConfirmar.Name = "btnInutConfirmar";
            this.btnInutConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnInutConfirmar.TabIndex = 11;
            this.btnInutConfirmar.Tag = "-1";
            this.btnInutConfirmar.Text = "C&onfirmar";
            this.btnInutConfirmar.ToolTip = "Confirmar a inutilização da faixa de numeração (ALT + O)";
            this.btnInutConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInutConfirmar.Click += new System.EventHandler(this.btnInutConfirmar_Click);
            // 
            // lblInutJustificativa
            // 
            this.lblInutJustificativa.Location = new System.Drawing.Point(236, 26);
            this.lblInutJustificativa.Name = "lblInutJustificativa";
            this.lblInutJustificativa.Size = new System.Drawing.Size(336, 13);
            this.lblInutJustificativa.TabIndex = 9;
            this.lblInutJustificativa.Text = "Justificativa (15 a 60 caracteres sem acentos ou caracteres especiais)";
            // 
            // edtInutJustificativa
            // 
            this.edtInutJustificativa.Location = new System.Drawing.Point(236, 42);
            this.edtInutJustificativa.Name = "edtInutJustificativa";
            this.edtInutJustificativa.Properties.MaxLength = 60;
            this.edtInutJustificativa.Size = new System.Drawing.Size(336, 20);
            this.edtInutJustificativa.StyleController = this.styleController;
            this.edtInutJustificativa.TabIndex = 10;
            // 
            // lblInutNumero_F
            // 
            this.lblInutNumero_F.Location = new System.Drawing.Point(166, 26);
            this.lblInutNumero_F.Name = "lblInutNumero_F";
            this.lblInutNumero_F.Size = new System.Drawing.Size(62, 13);
            this.lblInutNumero_F.TabIndex = 7;
            this.lblInutNumero_F.Text = "Número Final";
            // 
            // edtInutNumero_F
            // 
            this.edtInutNumero_F.EditValue = "";
            this.edtInutNumero_F.Location = new System.Drawing.Point(166, 42);
            this.edtInutNumero_F.Name = "edtInutNumero_F";
            this.edtInutNumero_F.Properties.MaxLength = 9;
            this.edtInutNumero_F.Size = new System.Drawing.Size(62, 20);
            this.edtInutNumero_F.StyleController = this.styleController;
            this.edtInutNumero_F.TabIndex = 8;
            this.edtInutNumero_F.Leave += new System.EventHandler(this.edtInutNumero_F_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(144, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "até";
            // 
            // lblInutNumero_I
            // 
            this.lblInutNumero_I.Location = new System.Drawing.Point(70, 26);
            this.lblInutNumero_I.Name = "lblInutNumero_I";
            this.lblInutNumero_I.Size = new System.Drawing.Size(67, 13);
            this.lblInutNumero_I.TabIndex = 4;
            this.lblInutNumero_I.Text = "Número Inicial";
            // 
            // edtInutNumero_I
            // 
            this.edtInutNumero_I.EditValue = "";
            this.edtInutNumero_I.Location = new System.Drawing.Point(70, 42);
            this.edtInutNumero_I.Name = "edtInutNumero_I";
            this.edtInutNumero_I.Properties.MaxLength = 9;
            this.edtInutNumero_I.Size = new System.Drawing.Size(67, 20);
            this.edtInutNumero_I.StyleController = this.styleController;
            this.edtInutNumero_I.TabIndex = 5;
            this.edtInutNumero_I.Leave += new System.EventHandler(this.edtInutNumero_I_Leave);
            // 
            // lblInutSerie
            // 
            this.lblInutSerie.Location = new System.Drawing.Point(40, 26);
            this.lblInutSerie.Name = "lblInutSerie";
            this.lblInutSerie.Size = new System.Drawing.Size(24, 13);
            this.lblInutSerie.TabIndex = 2;
            this.lblInutSerie.Text = "Série";
            // 
            // edtInutSerie
            // 
            this.edtInutSerie.EditValue = "";
            this.edtInutSerie.Location = new System.Drawing.Point(40, 42);
            this.edtInutSerie.Name = "edtInutSerie";
            this.edtInutSerie.Properties.MaxLength = 3;
            this.edtInutSerie.Size = new System.Drawing.Size(24, 20);
            this.edtInutSerie.StyleController = this.styleController;
            this.edtInutSerie.TabIndex = 3;
            // 
            // lblInutAno
            // 
            this.lblInutAno.Location = new System.Drawing.Point(10, 26);
            this.lblInutAno.Name = "lblInutAno";
            this.lblInutAno.Size = new System.Drawing.Size(19, 13);
            this.lblInutAno.TabIndex = 0;
            this.lblInutAno.Text = "Ano";
            // 
            // edtInutAno
            // 
            this.edtInutAno.EditValue = "16";
            this.edtInutAno.Location = new System.Drawing.Point(10, 42);
            this.edtInutAno.Name = "edtInutAno";
            this.edtInutAno.Properties.MaxLength = 2;
            this.edtInutAno.Size = new System.Drawing.Size(24, 20);
            this.edtInutAno.StyleController = this.styleController;
            this.edtInutAno.TabIndex = 1;
            // 
            // tabCartasCorrecoes
            // 
            this.tabCartasCorrecoes.Controls.Add(this.gpbCartasCorrecoes);
            this.tabCartasCorrecoes.Controls.Add(this.gpbNovaCartaCorrecao);
            this.tabCartasCorrecoes.Controls.Add(this.pnlOpcoesCCe);
            this.tabCartasCorrecoes.Name = "tabCartasCorrecoes";
            this.tabCartasCorrecoes.Size = new System.Drawing.Size(782, 536);
            this.tabCartasCorrecoes.Text = "Cartas de Correções";
            // 
            // gpbCartasCorrecoes
            // 
            this.gpbCartasCorrecoes.Controls.Add(this.gridCCes);
            this.gpbCartasCorrecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbCartasCorrecoes.Location = new System.Drawing.Point(0, 216);
            this.gpbCartasCorrecoes.Name = "gpbCartasCorrecoes";
            this.gpbCartasCorrecoes.Size = new System.Drawing.Size(782, 280);
            this.gpbCartasCorrecoes.TabIndex = 1;
            this.gpbCartasCorrecoes.Text = "Cartas de Correções";
        }
    }
}
