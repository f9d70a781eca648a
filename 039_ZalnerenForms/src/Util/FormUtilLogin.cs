/*
 * Login dialog that refills remembered credentials on load. Confirm reloads the global
 * configuration, checks the user and password, and sets the global user and default branch. On
 * success it saves the remember settings and closes with Logado true; otherwise it shows an error
 * and stays open. Callers read Logado after the form closes.
 */
using System;
using Zalneren.Component.Infra.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public partial class FormUtilLogin : FormUtil
    {
        public Boolean Logado { get; set; }

        public FormUtilLogin()
        {
            InitializeComponent();
        }

        public FormUtilLogin(Boolean utilizarManager)
        {
            InitializeComponent();
            utilizarManagerBll = utilizarManager;
        }
        /// <summary>
        /// FormUtil's own handler is also subscribed and closes the form; this one marks the dialog
        /// as not logged in.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Logado = false;
            Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            Config config = new ConfigBLL().getConfig();
            // Configuration is reloaded on every attempt, even a failed one, and config.FilHandle
            // serves below as the fallback branch.
            GlobalConfig.setAtualizarGlobalConfig(config);

            ConfigCtb configCtb = new ConfigBLL().getConfigCtb();
            GlobalConfig.ConfigCtb = configCtb;

            Usuario usuario = new UsuarioBLL().LoginAcesso(edtUsuario.Text, edtSenha.Text);

            SigFiliais filialPadraoUsuario = usuario != null ? new UsuarioBLL().getFilialPadraoDoUsuario(usuario.Login) : null;
            // A failed login stores a null user, replacing any earlier one.
            GlobalUsuario.Usuario = usuario;
            GlobalUsuario.FilialPadraoUsuario = filialPadraoUsuario != null ? filialPadraoUsuario : config.FilHandle;

            if (usuario != null)
            {
                Logado = true;
                SalvarConfigAcesso();
                Close();
            }
            else
            {
                Logado = false;
                ControlMessage.ShowMessage("Usuário ou Senha inválido.");
            }
        }

        private void btnBancoDados_Click(object sender, EventArgs e)
        {
            FormRotConfBanco formRotConfBanco = new FormRotConfBanco(false);
            formRotConfBanco.ShowDialog();
        }

        private void SalvarConfigAcesso()
        {
            GlobalParametro.SetValue("AcessoLembrar", chkLembrar.Checked);
            // When unchecked, empty strings overwrite the saved user and password, clearing
            // earlier remembered values; the password is stored encrypted.
            GlobalParametro.SetValue("AcessoUsuario", chkLembrar.Checked ? edtUsuario.Text : "");
            GlobalParametro.SetValue("AcessoSenha", chkLembrar.Checked ? Crypto._Encrypt(edtSenha.Text, true) : "");
            GlobalParametro.Save();
        }

        private void RestaurarConfigAcesso()
        {
            GlobalParametro.Load();
            // Load runs first so these reads see saved values; fields are filled only if
            // remembering was on.
            chkLembrar.Checked = GlobalParametro.GetValueToBool("AcessoLembrar");
            if (chkLembrar.Checked)
            {
                edtUsuario.Text = GlobalParametro.GetValueToString("AcessoUsuario");
                edtSenha.Text = Crypto._Decrypt(GlobalParametro.GetValueToString("AcessoSenha"), true);
            }
        }

        private void FormUtilLogin_Load(object sender, EventArgs e)
        {
            RestaurarConfigAcesso();
        }
    }
}
