using System;
using System.Linq;
using TaskManager.Api.Infra;
using TaskManager.Api.Infra.Util;
using TaskManager.Api.Models;
using TaskManager.Api.Negocio.Interface;

namespace TaskManager.Api.Negocio
{
    /// <summary>
    /// Checks a login against the Usuario table: the password is hashed with Crypto.Encrypt and
    /// compared with the stored Senha; the login matches trimmed and without regard to case.
    /// </summary>
    public class UsuarioBo : IUsuarioBo
    {
        private readonly IRepository<Usuario> _repositoryUsuario;

        public UsuarioBo(IRepository<Usuario> repositoryUsuario)
        {
            _repositoryUsuario = repositoryUsuario;
        }

        public bool Logar(string login, string senha)
        {
            return Get(login, senha) != null;
        }

        public Usuario Get(string login, string password)
        {
            if (login == null || password == null) { return null; }

            var senha = Crypto.Encrypt(password, true);
            var loginMinusculo = login.Trim().ToLower();

            return _repositoryUsuario.Consultar(w => w.Login.Trim().ToLower() == loginMinusculo && w.Senha == senha).FirstOrDefault();
        }
    }
}
