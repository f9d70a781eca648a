using Zalneren.Componentes;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorNFCe
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorNFCe));
            //  
            // edtDanfceQuantidadeCopias
            //  
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.edtDanfceQuantidadeCopias.Properties).Mask.EditMask = "N00";
            this.edtDanfceQuantidadeCopias.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDanfceQuantidadeCopias.Size = new System.Drawing.Size(59, 20);
            this.edtDanfceQuantidadeCopias.StyleController = this.styleController;
            this.edtDanfceQuantidadeCopias.TabIndex = 5;
            // 
            // cbbDanfceModoImpressao
            // 
            this.cbbDanfceModoImpressao.EditValue = "Impressora";
            this.cbbDanfceModoImpressao.Location = new System.Drawing.Point(117, 40);
            this.cbbDanfceModoImpressao.Name = "cbbDanfceModoImpressao";
            this.cbbDanfceModoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDanfceModoImpressao.Properties.Items.AddRange(new object[] {
            "Impressora",
            "PDF",
            "Ambos"});
            this.cbbDanfceModoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDanfceModoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDanfceModoImpressao.StyleController = this.styleController;
            this.cbbDanfceModoImpressao.TabIndex = 3;
            // 
            // lblDanfceModoImpressao
            // 
            this.lblDanfceModoImpressao.Location = new System.Drawing.Point(117, 25);
            this.lblDanfceModoImpressao.Name = "lblDanfceModoImpressao";
            this.lblDanfceModoImpressao.Size = new System.Drawing.Size(82, 13);
            this.lblDanfceModoImpressao.TabIndex = 2;
            this.lblDanfceModoImpressao.Text = "Modo Impressão ";
            // 
            // edtDanfceFraseHomologacao
            // 
            this.edtDanfceFraseHomologacao.EditValue = "";
            this.edtDanfceFraseHomologacao.Location = new System.Drawing.Point(10, 151);
            this.edtDanfceFraseHomologacao.Name = "edtDanfceFraseHomologacao";
            this.edtDanfceFraseHomologacao.Properties.MaxLength = 100;
            this.edtDanfceFraseHomologacao.Size = new System.Drawing.Size(332, 20);
            this.edtDanfceFraseHomologacao.StyleController = this.styleController;
            this.edtDanfceFraseHomologacao.TabIndex = 15;
            // 
            // lblDanfceFraseHomologacao
            // 
            this.lblDanfceFraseHomologacao.Location = new System.Drawing.Point(10, 137);
            this.lblDanfceFraseHomologacao.Name = "lblDanfceFraseHomologacao";
            this.lblDanfceFraseHomologacao.Size = new System.Drawing.Size(94, 13);
            this.lblDanfceFraseHomologacao.TabIndex = 14;
            this.lblDanfceFraseHomologacao.Text = "Frase Homologação";
            // 
            // edtDanfceFraseContingencia
            // 
            this.edtDanfceFraseContingencia.EditValue = "";
            this.edtDanfceFraseContingencia.Location = new System.Drawing.Point(10, 115);
            this.edtDanfceFraseContingencia.Name = "edtDanfceFraseContingencia";
            this.edtDanfceFraseContingencia.Properties.MaxLength = 100;
            this.edtDanfceFraseContingencia.Size = new System.Drawing.Size(332, 20);
            this.edtDanfceFraseContingencia.StyleController = this.styleController;
            this.edtDanfceFraseContingencia.TabIndex = 13;
            // 
            // lblDanfceFraseContigencia
            // 
            this.lblDanfceFraseContigencia.Location = new System.Drawing.Point(10, 100);
            this.lblDanfceFraseContigencia.Name = "lblDanfceFraseContigencia";
            this.lblDanfceFraseContigencia.Size = new System.Drawing.Size(92, 13);
            this.lblDanfceFraseContigencia.TabIndex = 12;
            this.lblDanfceFraseContigencia.Text = "Frase Contingência";
            // 
            // edtDanfcePathArquivoLogotipo
            // 
            this.edtDanfcePathArquivoLogotipo.Location = new System.Drawing.Point(10, 225);
            this.edtDanfcePathArquivoLogotipo.Name = "edtDanfcePathArquivoLogotipo";
            this.edtDanfcePathArquivoLogotipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfcePathArquivoLogotipo.Properties.MaxLength = 150;
            this.edtDanfcePathArquivoLogotipo.Size = new System.Drawing.Size(332, 20);
            this.edtDanfcePathArquivoLogotipo.StyleController = this.styleController;
            this.edtDanfcePathArquivoLogotipo.TabIndex = 19;
            this.edtDanfcePathArquivoLogotipo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfcePathArquivoLogotipo_ButtonClick);
            // 
            // lblDanfcePathArquivoLogotipo
            // 
            this.lblDanfcePathArquivoLogotipo.Location = new System.Drawing.Point(10, 210);
            this.lblDanfcePathArquivoLogotipo.Name = "lblDanfcePathArquivoLogotipo";
            this.lblDanfcePathArquivoLogotipo.Size = new System.Drawing.Size(41, 13);
            this.lblDanfcePathArquivoLogotipo.TabIndex = 18;
            this.lblDanfcePathArquivoLogotipo.Text = "Logotipo";
            // 
            // edtDanfcePathArquivoModelo
            // 
            this.edtDanfcePathArquivoModelo.Location = new System.Drawing.Point(10, 78);
            this.edtDanfcePathArquivoModelo.Name = "edtDanfcePathArquivoModelo";
            this.edtDanfcePathArquivoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfcePathArquivoModelo.Size = new System.Drawing.Size(273, 20);
            this.edtDanfcePathArquivoModelo.StyleController = this.styleController;
            this.edtDanfcePathArquivoModelo.TabIndex = 9;
            this.edtDanfcePathArquivoModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfcePathArquivoModelo_ButtonClick);
            // 
            // lblDanfcePathArquivoModelo
            // 
            this.lblDanfcePathArquivoModelo.Location = new System.Drawing.Point(10, 63);
            this.lblDanfcePathArquivoModelo.Name = "lblDanfcePathArquivoModelo";
            this.lblDanfcePathArquivoModelo.Size = new System.Drawing.Size(80, 13);
            this.lblDanfcePathArquivoModelo.TabIndex = 8;
            this.lblDanfcePathArquivoModelo.Text = "Modelo Relatório";
            // 
            // cbbDanfceFormatoImpressao
            // 
            this.cbbDanfceFormatoImpressao.EditValue = "Normal";
            this.cbbDanfceFormatoImpressao.Location = new System.Drawing.Point(10, 40);
            this.cbbDanfceFormatoImpressao.Name = "cbbDanfceFormatoImpressao";
            this.cbbDanfceFormatoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDanfceFormatoImpressao.Properties.Items.AddRange(new object[] {
            "Normal",
            "E-mail"});
            this.cbbDanfceFormatoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDanfceFormatoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDanfceFormatoImpressao.StyleController = this.styleController;
            this.cbbDanfceFormatoImpressao.TabIndex = 1;
            // 
            // lblDanfceFormatoImpressao
            // 
            this.lblDanfceFormatoImpressao.Location = new System.Drawing.Point(10, 25);
            this.lblDanfceFormatoImpressao.Name = "lblDanfceFormatoImpressao";
            this.lblDanfceFormatoImpressao.Size = new System.Drawing.Size(40, 13);
            this.lblDanfceFormatoImpressao.TabIndex = 0;
            this.lblDanfceFormatoImpressao.Text = "Formato";
            // 
            // grpEmailRemetente
            // 
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmailCancelamento);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmail);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagem);
            this.grpEmailRemetente.Controls.Add(this.chkEmailEnviarAutomatico);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAnexarDanfcePdf);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAutenticacaoSSL);
            this.grpEmailRemetente.Controls.Add(this.lblEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagem);
            this.grpEmailRemetente.Controls.Add(this.lblEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.lblEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSmtp);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSmtp);
            this.grpEmailRemetente.Location = new System.Drawing.Point(3, 223);
            this.grpEmailRemetente.Name = "grpEmailRemetente";
            this.grpEmailRemetente.Size = new System.Drawing.Size(414, 241);
            this.grpEmailRemetente.TabIndex = 4;
            this.grpEmailRemetente.Text = "E-mail Remetente";
            // 
            // btnEditarMensagemEmailCancelamento
            // 
            this.btnEditarMensagemEmailCancelamento.Location = new System.Drawing.Point(368, 152);
            this.btnEditarMensagemEmailCancelamento.Name = "btnEditarMensagemEmailCancelamento";
            this.btnEditarMensagemEmailCancelamento.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailCancelamento.TabIndex = 16;
            this.btnEditarMensagemEmailCancelamento.Text = "Editar";
            this.btnEditarMensagemEmailCancelamento.ToolTip = "Editar mensagem enviada no e-mail de cancelamento ";
            this.btnEditarMensagemEmailCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmailCancelamento.Click += new System.EventHandler(this.btnEditarMensagemEmailCancelamento_Click);
            // 
            // edtEmailArquivoMensagemCancelamento
            // 
            this.edtEmailArquivoMensagemCancelamento.Location = new System.Drawing.Point(10, 152);
            this.edtEmailArquivoMensagemCancelamento.Name = "edtEmailArquivoMensagemCancelamento";
            this.edtEmailArquivoMensagemCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailArquivoMensagemCancelamento.Properties.MaxLength = 150;
            this.edtEmailArquivoMensagemCancelamento.Size = new System.Drawing.Size(357, 20);
            this.edtEmailArquivoMensagemCancelamento.StyleController = this.styleController;
            this.edtEmailArquivoMensagemCancelamento.TabIndex = 15;
            this.edtEmailArquivoMensagemCancelamento.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail de cance" +
    "lamento.";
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
            this.chkEmailEnviarAutomatico.Location = new System.Drawing.Point(119, 215);
            this.chkEmailEnviarAutomatico.Name = "chkEmailEnviarAutomatico";
            this.chkEmailEnviarAutomatico.Properties.Caption = "Enviar E-mail Automático";
            this.chkEmailEnviarAutomatico.Size = new System.Drawing.Size(139, 20);
            this.chkEmailEnviarAutomatico.TabIndex = 27;
            // 
            // chkEmailAnexarDanfcePdf
            // 
            this.chkEmailAnexarDanfcePdf.EditValue = true;
            this.chkEmailAnexarDanfcePdf.Location = new System.Drawing.Point(265, 215);
            this.chkEmailAnexarDanfcePdf.Name = "chkEmailAnexarDanfcePdf";
            this.chkEmailAnexarDanfcePdf.Properties.Caption = "Anexar DANFCE em PDF";
            this.chkEmailAnexarDanfcePdf.Size = new System.Drawing.Size(140, 20);
            this.chkEmailAnexarDanfcePdf.TabIndex = 28;
            // 
            // chkEmailAutenticacaoSSL
            // 
            this.chkEmailAutenticacaoSSL.Location = new System.Drawing.Point(8, 215);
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
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.edtEmailTimeout.Properties).Mask.EditMask = "N00";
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
            this.grpContingencia.Location = new System.Drawing.Point(260, 39);
            this.grpContingencia.Name = "grpContingencia";
            this.grpContingencia.Size = new System.Drawing.Size(512, 66);
            this.grpContingencia.TabIndex = 2;
            this.grpContingencia.Text = "Entrada em Contingência";
            // 
            // lblContingenciaJustificativa
            // 
            this.lblContingenciaJustificativa.Location = new System.Drawing.Point(140, 25);
            this.lblContingenciaJustificativa.Name = "lblContingenciaJustificativa";
            this.lblContingenciaJustificativa.Size = new System.Drawing.Size(57, 13);
            this.lblContingenciaJustificativa.TabIndex = 2;
            this.lblContingenciaJustificativa.Text = "Justificativa";
            // 
            // edtContingenciaJustificativa
            // 
            this.edtContingenciaJustificativa.Location = new System.Drawing.Point(140, 40);
            this.edtContingenciaJustificativa.Name = "edtContingenciaJustificativa";
            this.edtContingenciaJustificativa.Properties.ReadOnly = true;
            this.edtContingenciaJustificativa.Size = new System.Drawing.Size(366, 20);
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
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.edtContingenciaData.Properties).Mask.EditMask = "g";
            this.edtContingenciaData.Properties.ReadOnly = true;
            this.edtContingenciaData.Size = new System.Drawing.Size(123, 20);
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
            this.grpReceita.Size = new System.Drawing.Size(250, 66);
            this.grpReceita.TabIndex = 1;
            this.grpReceita.Text = "Receita";
            // 
            // lblReceitaVersaoManual
            // 
            this.lblReceitaVersaoManual.Location = new System.Drawing.Point(196, 25);
            this.lblReceitaVersaoManual.Name = "lblReceitaVersaoManual";
            this.lblReceitaVersaoManual.Size = new System.Drawing.Size(33, 13);
            this.lblReceitaVersaoManual.TabIndex = 4;
            this.lblReceitaVersaoManual.Text = "Versão";
            // 
            // cbbReceitaVersaoManual
            // 
            this.cbbReceitaVersaoManual.EditValue = "4.00";
            this.cbbReceitaVersaoManual.Location = new System.Drawing.Point(196, 40);
            this.cbbReceitaVersaoManual.Name = "cbbReceitaVersaoManual";
            this.cbbReceitaVersaoManual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReceitaVersaoManual.Properties.Items.AddRange(new object[] {
            "3.10",
            "4.00"});
            this.cbbReceitaVersaoManual.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbReceitaVersaoManual.Size = new System.Drawing.Size(46, 20);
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
            "OFFLINE"});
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
            this.lblReceitaAmbiente.Location = new System.Drawing.Point(86, 25);
            this.lblReceitaAmbiente.Name = "lblReceitaAmbiente";
            this.lblReceitaAmbiente.Size = new System.Drawing.Size(45, 13);
            this.lblReceitaAmbiente.TabIndex = 2;
            this.lblReceitaAmbiente.Text = "Ambiente";
            // 
            // cbbReceitaAmbiente
            // 
            this.cbbReceitaAmbiente.EditValue = "HOMOLOGAÇÃO";
            this.cbbReceitaAmbiente.Location = new System.Drawing.Point(86, 40);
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
            this.tabInutilizacoes.Size = new System.Drawing.Size(891, 543);
            this.tabInutilizacoes.Text = "Inutilizações";
            // 
            // gpbInutilizacoes
            // 
            this.gpbInutilizacoes.Controls.Add(this.gridInutilizacoes);
            this.gpbInutilizacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbInutilizacoes.Location = new System.Drawing.Point(0, 70);
            this.gpbInutilizacoes.Name = "gpbInutilizacoes";
            this.gpbInutilizacoes.Size = new System.Drawing.Size(891, 473);
            this.gpbInutilizacoes.TabIndex = 3;
            this.gpbInutilizacoes.Text = "Faixas Inutilizadas";
            // 
            // gridInutilizacoes
            // 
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
            this.gridInutilizacoes.Size = new System.Drawing.Size(887, 448);
            this.gridInutilizacoes.TabIndex = 0;
            this.gridInutilizacoes.UseEmbeddedNavigator = true;
            this.gridInutilizacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInutilizacoes});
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
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Controle";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 50;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Ano";
            this.gridColumn4.FieldName = "Ano";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 29;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Série";
            this.gridColumn5.FieldName = "Serie";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 39;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Número Inicial";
            this.gridColumn6.FieldName = "NrInicial";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 83;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Número Final";
            this.gridColumn7.FieldName = "NrFinal";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 73;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Justificativa";
            this.gridColumn8.FieldName = "Justificativa";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 161;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nr. Protocolo";
            this.gridColumn9.FieldName = "NrProtocolo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 104;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Data";
            this.gridColumn10.FieldName = "DtInutilizacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 117;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Motivo";
            this.gridColumn11.FieldName = "Motivo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 300;
            // 
            // gpbNovaInutilizacao
            // 
            this.gpbNovaInutilizacao.Controls.Add(this.btnInutCancelar);
            this.gpbNovaInutilizacao.Controls.Add(this.btnInutConfirmar);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutJustificativa);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutJustificativa);
        }
    }
}
