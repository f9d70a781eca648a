/*
 * Dialog that gathers SMTP sender settings, recipients, subject, body and attachment paths, then
 * sends one e-mail through EnviaEmail.EnviarEmail. The caller sets the public properties and
 * PathAnexos before the form loads, and carregarInformacoes copies them into the editors and the
 * attachment list box. Enviar checks the required fields, copies the editors back into the same
 * properties with salvarInformacoes, sends while a wait message is shown, stores the returned flag
 * in sucesso and closes with DialogResult.OK. Cancelar closes without writing anything back, so
 * the properties keep the values the caller set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotEnviarEmail : FormBase
    {
        /// <summary>
        /// Attachment paths shared with the caller: read into ltbAnexos on Load and rebuilt from
        /// the list box only when Enviar passes validation. It is created in the constructor, so a
        /// caller can add paths right after construction.
        /// </summary>
        public List<string> PathAnexos;
        /// <summary>
        /// Each ConfigFil and Email property works both ways: its value seeds an editor on Load,
        /// and salvarInformacoes overwrites it with the editor's text before sending.
        /// </summary>
        public string ConfigFilNome { get; set; }
        public string ConfigFilHost { get; set; }
        public string ConfigFilUsuario { get; set; }
        public string ConfigFilSenha { get; set; }
        public int ConfigFilPorta { get; set; }
        public int ConfigFilTimeout { get; set; }
        public bool ConfigFilAtivarSsl { get; set; }
        public string EmailDestinatario { get; set; }
        public string EmailCC { get; set; }
        public string Mensagem { get; set; }
        public string Assunto { get; set; }
        /// <summary>
        /// Passed unchanged as the last argument of EnviaEmail.EnviarEmail.
        /// </summary>
        public bool InformarMensagemSucessoEmail { get; set; } = true;
        /// <summary>
        /// Holds the value returned by the last EnviarEmail call and stays false until a send
        /// returns.
        /// </summary>
        public Boolean sucesso = false;
        public FormRotEnviarEmail()
        {
            InitializeComponent();

            PathAnexos = new List<string>();
        }

        /// <summary>
        /// Each check shows a message, switches to the tab page that holds the empty editor and
        /// focuses it, so the user sees the field even when it is on the other page. The first
        /// failing check ends the click.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtDestinatarioEmail.Text))
            {
                ControlMessage.ShowMessage("O E-mail do Destinatário deve ser informado!");
                tabEmail.SelectedTabPage = tabPageMail;
                edtDestinatarioEmail.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetenteNome.Text))
            {
                ControlMessage.ShowMessage("O Nome do Remetente deve ser informado!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetenteNome.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetenteHost.Text))
            {
                ControlMessage.ShowMessage("O SMTP deve ser informado!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetenteHost.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetentePorta.Text))
            {
                ControlMessage.ShowMessage("A Porta deve ser informada!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetentePorta.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetenteUsuario.Text))
            {
                ControlMessage.ShowMessage("O Usuário deve ser informado!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetenteUsuario.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetenteSenha.Text))
            {
                ControlMessage.ShowMessage("A Senha deve ser informada!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetenteSenha.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtRemetenteNome.Text))
            {
                ControlMessage.ShowMessage("O Nome do Remetente deve ser informado!");
                tabEmail.SelectedTabPage = tabPageConfigRemetente;
                edtRemetenteNome.Focus();
                return;
            }

            // Runs only after every check has passed, so the caller's properties change only when
            // a send is attempted.
            salvarInformacoes();

            ControlMessage.ShowMessageWait("Enviando e-mail, aguarde...");

            try
            {
                // Empty text becomes 0 and digit text is converted, for example "587" gives 587.
                // The timeout box may be empty, and then 0 is sent. If EnviarEmail throws, the
                // finally block still closes the wait message, but the exception skips
                // DialogResult and Close, so the form stays open.
                sucesso = EnviaEmail.EnviarEmail(edtRemetenteHost.Text,
                                                edtRemetenteUsuario.Text,
                                                edtRemetenteSenha.Text,
                                                !string.IsNullOrEmpty(edtRemetentePorta.Text) ? Convert.ToInt32(edtRemetentePorta.Text) : 0,
                                                !string.IsNullOrEmpty(edtRemetenteTimeout.Text) ? Convert.ToInt32(edtRemetenteTimeout.Text) : 0,
                                                chkRemetenteAtivarSsl.Checked,
                                                edtRemetenteNome.Text,
                                                edtDestinatarioEmail.Text,
                                                edtCC.Text,
                                                edtEmailAssunto.Text,
                                                edtEmailMensagem.Text,
                                                PathAnexos,
                                                InformarMensagemSucessoEmail);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            // Reached whenever EnviarEmail returns, with sucesso either true or false, so callers
            // read sucesso to learn the outcome.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs when the form loads, after the caller has had the chance to set the properties. The
        /// designer's default timeout text is replaced here by ConfigFilTimeout, which is 0 unless
        /// the caller set it.
        /// </summary>
        private void FormRotEnviarEmail_Load(object sender, EventArgs e)
        {
            carregarInformacoes();
        }

        /// <summary>
        /// A SelectedIndex of -1 means nothing is selected, so the click does nothing. Only the
        /// list box changes here, and PathAnexos catches up on the next successful validation.
        /// </summary>
        private void btnDeleteListItens_Click(object sender, EventArgs e)
        {
            if (ltbAnexos.SelectedIndex < 0)
                return;

            ltbAnexos.Items.RemoveAt(ltbAnexos.SelectedIndex);
        }

        /// <summary>
        /// Adds one chosen path per dialog and does not check for duplicates. The using block
        /// disposes the dialog whether or not a file was picked.
        /// </summary>
        private void btnIncluiItensList_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog abrirarquivo = new OpenFileDialog())
            {
                if (abrirarquivo.ShowDialog() != DialogResult.OK)
                    return;
                ltbAnexos.Items.Add(abrirarquivo.FileName);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Blocks every key except digits and backspace (char 8) by marking the event handled, so
        /// typed input reaches Convert.ToInt32 only as digits.
        /// </summary>
        private void edtRemetentePorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-backspace filter as the port box, applied to the timeout in milliseconds.
        /// </summary>
        private void edtRemetenteTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void carregarInformacoes()
        {
            edtRemetenteNome.EditValue = ConfigFilNome;
            edtRemetenteHost.EditValue = ConfigFilHost;
            edtRemetenteUsuario.EditValue = ConfigFilUsuario;
            edtRemetenteSenha.EditValue = ConfigFilSenha;
            edtRemetentePorta.EditValue = ConfigFilPorta;
            edtRemetenteTimeout.EditValue = ConfigFilTimeout;
            chkRemetenteAtivarSsl.Checked = ConfigFilAtivarSsl;
            edtDestinatarioEmail.EditValue = EmailDestinatario;
            edtCC.EditValue = EmailCC;
            edtEmailMensagem.EditValue = Mensagem;
            edtEmailAssunto.EditValue = Assunto;

            // Clearing first means a second call does not duplicate the entries.
            ltbAnexos.Items.Clear();

            foreach (var anexo in PathAnexos)
                ltbAnexos.Items.Add(anexo);
        }

        /// <summary>
        /// Reverse of carregarInformacoes: numeric boxes follow the same rule of empty text to 0,
        /// and PathAnexos is cleared and refilled from each list box item's ToString.
        /// </summary>
        private void salvarInformacoes()
        {
            ConfigFilNome = edtRemetenteNome.Text;
            ConfigFilHost = edtRemetenteHost.Text;
            ConfigFilUsuario = edtRemetenteUsuario.Text;
            ConfigFilSenha = edtRemetenteSenha.Text;
            ConfigFilPorta = !string.IsNullOrEmpty(edtRemetentePorta.Text) ? Convert.ToInt32(edtRemetentePorta.Text) : 0;
            ConfigFilTimeout = !string.IsNullOrEmpty(edtRemetenteTimeout.Text) ? Convert.ToInt32(edtRemetenteTimeout.Text) : 0;
            ConfigFilAtivarSsl = chkRemetenteAtivarSsl.Checked;
            EmailDestinatario = edtDestinatarioEmail.Text;
            EmailCC = edtCC.Text;
            Mensagem = edtEmailMensagem.Text;
            Assunto = edtEmailAssunto.Text;

            PathAnexos.Clear();

            foreach (var anexo in ltbAnexos.Items)
                PathAnexos.Add(anexo.ToString());
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when it exists, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages, with message fields on the first and sender settings on the
        /// second, plus the bottom bar that holds Enviar and Cancelar. It wires the click,
        /// key-press and Load handlers and gives the timeout box the default text 10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.edtEmailMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.edtRemetenteNome = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailAssunto = new DevExpress.XtraEditors.TextEdit();
            this.grpRemetente = new DevExpress.XtraEditors.GroupControl();
            this.lblConfigMailTimeout = new DevExpress.XtraEditors.LabelControl();
            this.edtRemetenteTimeout = new DevExpress.XtraEditors.TextEdit();
            this.lblRemetenteNome = new DevExpress.XtraEditors.LabelControl();
            this.chkRemetenteAtivarSsl = new DevExpress.XtraEditors.CheckEdit();
            this.edtRemetenteSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblRemetenteHost = new DevExpress.XtraEditors.LabelControl();
            this.edtRemetenteUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigMailPorta = new DevExpress.XtraEditors.LabelControl();
            this.edtRemetentePorta = new DevExpress.XtraEditors.TextEdit();
            this.lblRemetenteUsuario = new DevExpress.XtraEditors.LabelControl();
            this.edtRemetenteHost = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigMailSenha = new DevExpress.XtraEditors.LabelControl();
            this.grpDestinatario = new DevExpress.XtraEditors.GroupControl();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.edtDestinatarioEmail = new DevExpress.XtraEditors.TextEdit();
            this.edtCC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailAssunto = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailMensagem = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailAnexo = new DevExpress.XtraEditors.LabelControl();
            this.grpEmail = new DevExpress.XtraEditors.GroupControl();
            this.btnDeleteListItens = new DevExpress.XtraEditors.SimpleButton();
            this.ltbAnexos = new DevExpress.XtraEditors.ListBoxControl();
            this.btnIncluiItensList = new DevExpress.XtraEditors.SimpleButton();
            this.tabEmail = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMail = new DevExpress.XtraTab.XtraTabPage();
            this.pnlEmail = new DevExpress.XtraEditors.PanelControl();
            this.tabPageConfigRemetente = new DevExpress.XtraTab.XtraTabPage();
            this.pnlConfigRemetente = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailAssunto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRemetente)).BeginInit();
            this.grpRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemetenteAtivarSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetentePorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestinatario)).BeginInit();
            this.grpDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestinatarioEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).BeginInit();
            this.grpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ltbAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEmail)).BeginInit();
            this.tabEmail.SuspendLayout();
            this.tabPageMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEmail)).BeginInit();
            this.pnlEmail.SuspendLayout();
            this.tabPageConfigRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfigRemetente)).BeginInit();
            this.pnlConfigRemetente.SuspendLayout();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnEnviar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 393);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(588, 36);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnEnviar.Location = new System.Drawing.Point(423, 5);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(80, 26);
            this.btnEnviar.TabIndex = 0;
            this.btnEnviar.Text = "&Enviar";
            this.btnEnviar.ToolTip = "Enviar e-mail";
            this.btnEnviar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.stop;
            this.btnCancelar.Location = new System.Drawing.Point(503, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 26);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTip = "Cancelar envio de e-mail";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // edtEmailMensagem
            // 
            this.edtEmailMensagem.Location = new System.Drawing.Point(92, 53);
            this.edtEmailMensagem.Name = "edtEmailMensagem";
            this.edtEmailMensagem.Size = new System.Drawing.Size(469, 112);
            this.edtEmailMensagem.StyleController = this.styleController;
            this.edtEmailMensagem.TabIndex = 5;
            this.edtEmailMensagem.Tag = ".";
            this.edtEmailMensagem.ToolTip = "Informe a mensagem do e-mail, podendo usar Html";
            this.edtEmailMensagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtRemetenteNome
            // 
            this.edtRemetenteNome.Location = new System.Drawing.Point(62, 28);
            this.edtRemetenteNome.Name = "edtRemetenteNome";
            this.edtRemetenteNome.Size = new System.Drawing.Size(248, 20);
            this.edtRemetenteNome.StyleController = this.styleController;
            this.edtRemetenteNome.TabIndex = 1;
            this.edtRemetenteNome.Tag = ".";
            // 
            // edtEmailAssunto
            // 
            this.edtEmailAssunto.Location = new System.Drawing.Point(92, 27);
            this.edtEmailAssunto.Name = "edtEmailAssunto";
            this.edtEmailAssunto.Size = new System.Drawing.Size(469, 20);
            this.edtEmailAssunto.StyleController = this.styleController;
            this.edtEmailAssunto.TabIndex = 1;
            this.edtEmailAssunto.Tag = ".";
            // 
            // grpRemetente
            // 
            this.grpRemetente.Controls.Add(this.lblConfigMailTimeout);
            this.grpRemetente.Controls.Add(this.edtRemetenteTimeout);
            this.grpRemetente.Controls.Add(this.lblRemetenteNome);
            this.grpRemetente.Controls.Add(this.edtRemetenteNome);
            this.grpRemetente.Controls.Add(this.chkRemetenteAtivarSsl);
            this.grpRemetente.Controls.Add(this.edtRemetenteSenha);
            this.grpRemetente.Controls.Add(this.lblRemetenteHost);
            this.grpRemetente.Controls.Add(this.edtRemetenteUsuario);
            this.grpRemetente.Controls.Add(this.lblConfigMailPorta);
            this.grpRemetente.Controls.Add(this.edtRemetentePorta);
            this.grpRemetente.Controls.Add(this.lblRemetenteUsuario);
            this.grpRemetente.Controls.Add(this.edtRemetenteHost);
            this.grpRemetente.Controls.Add(this.lblConfigMailSenha);
            this.grpRemetente.Location = new System.Drawing.Point(12, 11);
            this.grpRemetente.Name = "grpRemetente";
            this.grpRemetente.Size = new System.Drawing.Size(561, 105);
            this.grpRemetente.TabIndex = 0;
            this.grpRemetente.Text = "Remetente";
            // 
            // lblConfigMailTimeout
            // 
            this.lblConfigMailTimeout.Location = new System.Drawing.Point(416, 57);
            this.lblConfigMailTimeout.Name = "lblConfigMailTimeout";
            this.lblConfigMailTimeout.Size = new System.Drawing.Size(45, 13);
            this.lblConfigMailTimeout.TabIndex = 7;
            this.lblConfigMailTimeout.Text = "Timeout :";
            // 
            // edtRemetenteTimeout
            // 
            this.edtRemetenteTimeout.EditValue = "10000";
            this.edtRemetenteTimeout.Location = new System.Drawing.Point(467, 53);
            this.edtRemetenteTimeout.Name = "edtRemetenteTimeout";
            this.edtRemetenteTimeout.Size = new System.Drawing.Size(77, 20);
            this.edtRemetenteTimeout.StyleController = this.styleController;
            this.edtRemetenteTimeout.TabIndex = 8;
            this.edtRemetenteTimeout.ToolTip = "Timeout em milisegundos (ex: 10000 = 10 segundos)";
            this.edtRemetenteTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRemetenteTimeout_KeyPress);
            // 
            // lblRemetenteNome
            // 
            this.lblRemetenteNome.Location = new System.Drawing.Point(12, 32);
            this.lblRemetenteNome.Name = "lblRemetenteNome";
            this.lblRemetenteNome.Size = new System.Drawing.Size(34, 13);
            this.lblRemetenteNome.TabIndex = 0;
            this.lblRemetenteNome.Text = "Nome :";
            // 
            // chkRemetenteAtivarSsl
            // 
            this.chkRemetenteAtivarSsl.Location = new System.Drawing.Point(323, 29);
            this.chkRemetenteAtivarSsl.Name = "chkRemetenteAtivarSsl";
            this.chkRemetenteAtivarSsl.Properties.Caption = "Autenticação SSL";
            this.chkRemetenteAtivarSsl.Size = new System.Drawing.Size(118, 19);
            this.chkRemetenteAtivarSsl.TabIndex = 2;
            // 
            // edtRemetenteSenha
            // 
            this.edtRemetenteSenha.Location = new System.Drawing.Point(369, 78);
            this.edtRemetenteSenha.Name = "edtRemetenteSenha";
            this.edtRemetenteSenha.Properties.PasswordChar = '*';
            this.edtRemetenteSenha.Size = new System.Drawing.Size(175, 20);
            this.edtRemetenteSenha.StyleController = this.styleController;
            this.edtRemetenteSenha.TabIndex = 12;
            this.edtRemetenteSenha.Tag = ".";
            // 
            // lblRemetenteHost
            // 
            this.lblRemetenteHost.Location = new System.Drawing.Point(12, 57);
            this.lblRemetenteHost.Name = "lblRemetenteHost";
            this.lblRemetenteHost.Size = new System.Drawing.Size(33, 13);
            this.lblRemetenteHost.TabIndex = 3;
            this.lblRemetenteHost.Text = "SMTP :";
            // 
            // edtRemetenteUsuario
            // 
            this.edtRemetenteUsuario.Location = new System.Drawing.Point(62, 78);
            this.edtRemetenteUsuario.Name = "edtRemetenteUsuario";
            this.edtRemetenteUsuario.Size = new System.Drawing.Size(248, 20);
            this.edtRemetenteUsuario.StyleController = this.styleController;
            this.edtRemetenteUsuario.TabIndex = 10;
            this.edtRemetenteUsuario.Tag = ".";
            // 
            // lblConfigMailPorta
            // 
            this.lblConfigMailPorta.Location = new System.Drawing.Point(325, 57);
            this.lblConfigMailPorta.Name = "lblConfigMailPorta";
            this.lblConfigMailPorta.Size = new System.Drawing.Size(33, 13);
            this.lblConfigMailPorta.TabIndex = 5;
            this.lblConfigMailPorta.Text = "Porta :";
            // 
            // edtRemetentePorta
            // 
            this.edtRemetentePorta.Location = new System.Drawing.Point(369, 53);
            this.edtRemetentePorta.Name = "edtRemetentePorta";
            this.edtRemetentePorta.Size = new System.Drawing.Size(39, 20);
            this.edtRemetentePorta.StyleController = this.styleController;
            this.edtRemetentePorta.TabIndex = 6;
            this.edtRemetentePorta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRemetentePorta_KeyPress);
            // 
            // lblRemetenteUsuario
            // 
            this.lblRemetenteUsuario.Location = new System.Drawing.Point(12, 82);
            this.lblRemetenteUsuario.Name = "lblRemetenteUsuario";
            this.lblRemetenteUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblRemetenteUsuario.TabIndex = 9;
            this.lblRemetenteUsuario.Text = "Usuario :";
            // 
            // edtRemetenteHost
            // 
            this.edtRemetenteHost.Location = new System.Drawing.Point(62, 53);
            this.edtRemetenteHost.Name = "edtRemetenteHost";
            this.edtRemetenteHost.Size = new System.Drawing.Size(248, 20);
            this.edtRemetenteHost.StyleController = this.styleController;
            this.edtRemetenteHost.TabIndex = 4;
            this.edtRemetenteHost.Tag = ".";
            this.edtRemetenteHost.ToolTip = "Servidor SMTP";
            this.edtRemetenteHost.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblConfigMailSenha
            // 
            this.lblConfigMailSenha.Location = new System.Drawing.Point(325, 82);
            this.lblConfigMailSenha.Name = "lblConfigMailSenha";
            this.lblConfigMailSenha.Size = new System.Drawing.Size(37, 13);
            this.lblConfigMailSenha.TabIndex = 11;
            this.lblConfigMailSenha.Text = "Senha :";
            // 
            // grpDestinatario
            // 
            this.grpDestinatario.Controls.Add(this.lblCC);
            this.grpDestinatario.Controls.Add(this.edtDestinatarioEmail);
            this.grpDestinatario.Controls.Add(this.edtCC);
            this.grpDestinatario.Controls.Add(this.labelControl2);
            this.grpDestinatario.Location = new System.Drawing.Point(5, 5);
            this.grpDestinatario.Name = "grpDestinatario";
            this.grpDestinatario.Size = new System.Drawing.Size(573, 82);
            this.grpDestinatario.TabIndex = 1;
            this.grpDestinatario.Text = "Destinatário";
            // 
            // lblCC
            // 
            this.lblCC.Location = new System.Drawing.Point(9, 56);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(58, 13);
            this.lblCC.TabIndex = 2;
            this.lblCC.Text = "Com Cópia :";
            // 
            // edtDestinatarioEmail
            // 
            this.edtDestinatarioEmail.Location = new System.Drawing.Point(92, 27);
            this.edtDestinatarioEmail.Name = "edtDestinatarioEmail";
            this.edtDestinatarioEmail.Size = new System.Drawing.Size(469, 20);
            this.edtDestinatarioEmail.StyleController = this.styleController;
            this.edtDestinatarioEmail.TabIndex = 1;
            this.edtDestinatarioEmail.Tag = ".";
            this.edtDestinatarioEmail.ToolTip = "Utilize o separador ; ( ponto e virgula ) para especificar mais de um endereço de" +
    " email";
            this.edtDestinatarioEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtCC
            // 
            this.edtCC.Location = new System.Drawing.Point(92, 53);
            this.edtCC.Name = "edtCC";
            this.edtCC.Size = new System.Drawing.Size(469, 20);
            this.edtCC.StyleController = this.styleController;
            this.edtCC.TabIndex = 3;
            this.edtCC.Tag = ".";
            this.edtCC.ToolTip = "Utilize o separador ; ( ponto e virgula ) para especificar mais de um endereço de" +
    " email";
            this.edtCC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "E-mail :";
            // 
            // lblEmailAssunto
            // 
            this.lblEmailAssunto.Location = new System.Drawing.Point(9, 30);
            this.lblEmailAssunto.Name = "lblEmailAssunto";
            this.lblEmailAssunto.Size = new System.Drawing.Size(46, 13);
            this.lblEmailAssunto.TabIndex = 0;
            this.lblEmailAssunto.Text = "Assunto :";
            // 
            // lblEmailMensagem
            // 
            this.lblEmailMensagem.Location = new System.Drawing.Point(8, 58);
            this.lblEmailMensagem.Name = "lblEmailMensagem";
            this.lblEmailMensagem.Size = new System.Drawing.Size(58, 13);
            this.lblEmailMensagem.TabIndex = 4;
            this.lblEmailMensagem.Text = "Mensagem :";
            // 
            // lblEmailAnexo
            // 
            this.lblEmailAnexo.Location = new System.Drawing.Point(10, 175);
            this.lblEmailAnexo.Name = "lblEmailAnexo";
            this.lblEmailAnexo.Size = new System.Drawing.Size(43, 13);
            this.lblEmailAnexo.TabIndex = 6;
            this.lblEmailAnexo.Text = "Anexos :";
            // 
            // grpEmail
            // 
            this.grpEmail.Controls.Add(this.btnDeleteListItens);
            this.grpEmail.Controls.Add(this.ltbAnexos);
            this.grpEmail.Controls.Add(this.btnIncluiItensList);
            this.grpEmail.Controls.Add(this.edtEmailAssunto);
            this.grpEmail.Controls.Add(this.lblEmailAnexo);
            this.grpEmail.Controls.Add(this.edtEmailMensagem);
            this.grpEmail.Controls.Add(this.lblEmailMensagem);
            this.grpEmail.Controls.Add(this.lblEmailAssunto);
            this.grpEmail.Location = new System.Drawing.Point(5, 93);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(573, 267);
            this.grpEmail.TabIndex = 2;
            this.grpEmail.Text = "E-mail";
            // 
            // btnDeleteListItens
            // 
            this.btnDeleteListItens.Location = new System.Drawing.Point(63, 199);
            this.btnDeleteListItens.Name = "btnDeleteListItens";
            this.btnDeleteListItens.Size = new System.Drawing.Size(24, 22);
            this.btnDeleteListItens.TabIndex = 9;
            this.btnDeleteListItens.Text = "-";
            this.btnDeleteListItens.ToolTip = "Remover anexo da lista";
            this.btnDeleteListItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDeleteListItens.Click += new System.EventHandler(this.btnDeleteListItens_Click);
            // 
            // ltbAnexos
            // 
            this.ltbAnexos.Location = new System.Drawing.Point(92, 171);
            this.ltbAnexos.Name = "ltbAnexos";
            this.ltbAnexos.Size = new System.Drawing.Size(469, 86);
            this.ltbAnexos.StyleController = this.styleController;
            this.ltbAnexos.TabIndex = 8;
            // 
            // btnIncluiItensList
            // 
            this.btnIncluiItensList.Location = new System.Drawing.Point(63, 171);
            this.btnIncluiItensList.Name = "btnIncluiItensList";
            this.btnIncluiItensList.Size = new System.Drawing.Size(24, 22);
            this.btnIncluiItensList.TabIndex = 7;
            this.btnIncluiItensList.Text = "+";
            this.btnIncluiItensList.ToolTip = "Adicionar anexo a lista";
            this.btnIncluiItensList.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluiItensList.Click += new System.EventHandler(this.btnIncluiItensList_Click);
            // 
            // tabEmail
            // 
            this.tabEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEmail.Location = new System.Drawing.Point(0, 0);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.SelectedTabPage = this.tabPageMail;
            this.tabEmail.Size = new System.Drawing.Size(588, 393);
            this.tabEmail.TabIndex = 4;
            this.tabEmail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMail,
            this.tabPageConfigRemetente});
            // 
            // tabPageMail
            // 
            this.tabPageMail.Controls.Add(this.pnlEmail);
            this.tabPageMail.Name = "tabPageMail";
            this.tabPageMail.Size = new System.Drawing.Size(582, 365);
            this.tabPageMail.Text = "E-mail";
            // 
            // pnlEmail
            // 
            this.pnlEmail.Controls.Add(this.grpDestinatario);
            this.pnlEmail.Controls.Add(this.grpEmail);
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmail.Location = new System.Drawing.Point(0, 0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(582, 365);
            this.pnlEmail.TabIndex = 0;
            // 
            // tabPageConfigRemetente
            // 
            this.tabPageConfigRemetente.Controls.Add(this.pnlConfigRemetente);
            this.tabPageConfigRemetente.Name = "tabPageConfigRemetente";
            this.tabPageConfigRemetente.Size = new System.Drawing.Size(582, 365);
            this.tabPageConfigRemetente.Text = "Configurações / Remetente";
            // 
            // pnlConfigRemetente
            // 
            this.pnlConfigRemetente.Controls.Add(this.grpRemetente);
            this.pnlConfigRemetente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfigRemetente.Location = new System.Drawing.Point(0, 0);
            this.pnlConfigRemetente.Name = "pnlConfigRemetente";
            this.pnlConfigRemetente.Size = new System.Drawing.Size(582, 365);
            this.pnlConfigRemetente.TabIndex = 0;
            // 
            // FormRotEnviarEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(588, 429);
            this.Controls.Add(this.tabEmail);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotEnviarEmail";
            this.Text = "E-mail";
            this.Load += new System.EventHandler(this.FormRotEnviarEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailAssunto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRemetente)).EndInit();
            this.grpRemetente.ResumeLayout(false);
            this.grpRemetente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemetenteAtivarSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetentePorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemetenteHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestinatario)).EndInit();
            this.grpDestinatario.ResumeLayout(false);
            this.grpDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestinatarioEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).EndInit();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ltbAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEmail)).EndInit();
            this.tabEmail.ResumeLayout(false);
            this.tabPageMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEmail)).EndInit();
            this.pnlEmail.ResumeLayout(false);
            this.tabPageConfigRemetente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfigRemetente)).EndInit();
            this.pnlConfigRemetente.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The bar is protected while the other controls are private, so derived forms can reach
        /// the button bar.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.MemoEdit edtEmailMensagem;
        private DevExpress.XtraEditors.TextEdit edtRemetenteNome;
        private DevExpress.XtraEditors.TextEdit edtEmailAssunto;
        private DevExpress.XtraEditors.GroupControl grpRemetente;
        private DevExpress.XtraEditors.GroupControl grpDestinatario;
        private DevExpress.XtraEditors.LabelControl lblRemetenteNome;
        private DevExpress.XtraEditors.CheckEdit chkRemetenteAtivarSsl;
        private DevExpress.XtraEditors.TextEdit edtRemetenteSenha;
        private DevExpress.XtraEditors.LabelControl lblRemetenteHost;
        private DevExpress.XtraEditors.TextEdit edtRemetenteUsuario;
        private DevExpress.XtraEditors.LabelControl lblConfigMailPorta;
        private DevExpress.XtraEditors.TextEdit edtRemetentePorta;
        private DevExpress.XtraEditors.LabelControl lblRemetenteUsuario;
        private DevExpress.XtraEditors.TextEdit edtRemetenteHost;
        private DevExpress.XtraEditors.LabelControl lblConfigMailSenha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblEmailAssunto;
        private DevExpress.XtraEditors.LabelControl lblEmailMensagem;
        private DevExpress.XtraEditors.LabelControl lblEmailAnexo;
        private DevExpress.XtraEditors.GroupControl grpEmail;
        private DevExpress.XtraEditors.ListBoxControl ltbAnexos;
        private DevExpress.XtraEditors.SimpleButton btnDeleteListItens;
        private DevExpress.XtraEditors.SimpleButton btnIncluiItensList;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.TextEdit edtCC;
        private DevExpress.XtraTab.XtraTabControl tabEmail;
        private DevExpress.XtraTab.XtraTabPage tabPageMail;
        private DevExpress.XtraEditors.PanelControl pnlEmail;
        private DevExpress.XtraTab.XtraTabPage tabPageConfigRemetente;
        private DevExpress.XtraEditors.PanelControl pnlConfigRemetente;
        private DevExpress.XtraEditors.LabelControl lblConfigMailTimeout;
        private DevExpress.XtraEditors.TextEdit edtRemetenteTimeout;
        private DevExpress.XtraEditors.TextEdit edtDestinatarioEmail;

    }
}
