using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Bi.Base;
using Zalneren.Bi.Business;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Tabelas;

namespace Zalneren.Bi
{
    /// <summary>
    /// Login of the BI program: checks the licence (CONFIG_LICENCA) and the user's login and
    /// password; Logado tells Program whether to open the menu.
    /// </summary>
    public class FormLogin : FormUtil
    {
        private readonly TextEdit edtUsuario;
        private readonly TextEdit edtSenha;
        private readonly SimpleButton btnConfirmar;

        public bool Logado { get; set; }

        public FormLogin()
        {
            var lblUsuario = new LabelControl { Text = "Usuário", Location = new Point(20, 20) };
            edtUsuario = new TextEdit { Name = "edtUsuario", Location = new Point(20, 40), Width = 260 };
            var lblSenha = new LabelControl { Text = "Senha", Location = new Point(20, 72) };
            edtSenha = new TextEdit { Name = "edtSenha", Location = new Point(20, 92), Width = 260 };
            edtSenha.Properties.PasswordChar = '*';
            btnConfirmar = new SimpleButton { Name = "btnConfirmar", Text = "Entrar", Dock = DockStyle.Right, Width = 90 };
            btnConfirmar.Click += btnConfirmar_Click;
            panelControlPrincipal.Controls.AddRange(new Control[] { lblUsuario, edtUsuario, lblSenha, edtSenha });
            panelControlBarra.Controls.Add(btnConfirmar);
            AcceptButton = btnConfirmar;
            Name = "FormUtilLogin";
            Text = "Zalneren BI - Acesso";
            ClientSize = new Size(300, 190);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            Logado = false;
            try
            {
                var layerConfigLicenca = new LayerConfigLicenca();
                if (!layerConfigLicenca.LicencaValida())
                {
                    ControlMessage.ShowMessageError("Licença do sistema inválida ou vencida.");
                    return;
                }

                Usuario usuario = new LayerUsuario().ValidarAcesso(edtUsuario.Text, edtSenha.Text);
                if (usuario == null)
                {
                    ControlMessage.ShowMessage("Usuário ou Senha inválido.");
                    return;
                }

                GlobalUsuario.ConfigLicenca = layerConfigLicenca.Get();
                GlobalUsuario.Usuario = usuario;
                Logado = true;
                Close();
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageException(ex);
            }
        }
    }
}
