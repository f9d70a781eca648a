using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de usuários, aberta pela pesquisa FormPesUsuario: nome, login, senha and the
    /// administrator and manager flags. Saves through UsuarioBLL.Save, which stores the password
    /// as its MD5 hash whenever it differs from the one loaded; rights, profiles and salespeople
    /// of the user are left as they are.
    /// </summary>
    public class FormManUsuario : FormMan
    {
        private readonly BindingSource bsUsuario = new BindingSource();
        private readonly TextEdit edtNome = new TextEdit { Name = "edtNome" };
        private readonly TextEdit edtLogin = new TextEdit { Name = "edtLogin" };
        private readonly TextEdit edtSenha = new TextEdit { Name = "edtSenha", Tag = "senha" };
        private readonly CheckEdit chkAdministrador = new CheckEdit { Name = "chkAdministrador" };
        private readonly CheckEdit chkGerente = new CheckEdit { Name = "chkGerente" };
        private string loginAnterior;
        private string senhaAnterior;

        public FormManUsuario()
        {
            Text = "Usuário";
            ClientSize = new Size(440, 214);
            Campo("Nome : ", edtNome, 0, 300);
            Campo("Login : ", edtLogin, 1, 150);
            Campo("Senha : ", edtSenha, 2, 150);
            Campo("", chkAdministrador, 3, 200);
            Campo("", chkGerente, 4, 200);
            // Logins have at most 10 characters, as FormPesUsuario checks when duplicating a user.
            edtLogin.Properties.MaxLength = 10;
            // The Tag keeps the password out of FormMan's upper-casing.
            edtSenha.Properties.PasswordChar = '*';
            chkAdministrador.Properties.Caption = "Administrador";
            chkGerente.Properties.Caption = "Gerente";

            bsUsuario.DataSource = new Usuario();
            edtNome.DataBindings.Add("EditValue", bsUsuario, "Nome");
            edtLogin.DataBindings.Add("EditValue", bsUsuario, "Login");
            edtSenha.DataBindings.Add("EditValue", bsUsuario, "Senha");
            chkAdministrador.DataBindings.Add("EditValue", bsUsuario, "Administrador");
            chkGerente.DataBindings.Add("EditValue", bsUsuario, "Gerente");
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtLogin, ValidationRuleNotEmpty);
            // The password is hashed on save and an empty one cannot be hashed.
            dxValidationProvider.SetValidationRule(edtSenha, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            Usuario usuario = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Usuario>((int)value);
            loginAnterior = usuario.Login;
            senhaAnterior = usuario.Senha;
            bsUsuario.DataSource = usuario;
        }

        protected override bool ValidateBeforeSave()
        {
            // A login is unique: a new one, or a changed one, may not be taken already.
            string login = (bsUsuario.DataSource as Usuario).Login;
            if (login != loginAnterior && new UsuarioBLL().ValidaLogin(login))
            {
                ControlMessage.ShowMessage("Login já cadastrado.");
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            Usuario usuario = bsUsuario.DataSource as Usuario;
            new UsuarioBLL().Save(usuario, new List<Usuarioperfil>(), new List<Direito>(), senhaAnterior,
                new List<UsuarioVendedores>(), GlobalUsuario.Usuario.Login);
            loginAnterior = usuario.Login;
            senhaAnterior = usuario.Senha;

            // The PDV reads its users from the exported table, as after a delete.
            if (ParametrosBLL.getUtilizaModuloPDV())
                new PdvBLL().ExportarTabela(0, "USUARIO");
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsUsuario.DataSource as Usuario).Handle;
        }
    }
}
