/*
 * Checks login credentials against Usuario records. The plain password is run through
 * Crypto.Encrypt and compared with the stored Senha, so a match needs the stored value to be
 * produced the same way. Logar turns any exception into false, while Get lets exceptions through
 * and returns the matching user.
 */
using System;
using System.Linq;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

namespace Zalneren.PedidoWhatsapp.Api.Negocio
{
    public class UsuarioBo : IUsuarioBo
    {
        private readonly IRepository<Usuario> _repositoryUsuario;

        public UsuarioBo(IRepository<Usuario> repositoryUsuario)
        {
            _repositoryUsuario = repositoryUsuario;
        }

        public bool Logar(string login, string password)
        {
            try
            {
                var senha = Crypto.Encrypt(password, true);

                // The stored login is trimmed and lowercased but the input is only lowercased, so
                // " admin" with a leading space never matches.
                var usuarios = _repositoryUsuario.Consultar(w => w.Login.Trim().ToLower().Equals(login.ToLower()) && w.Senha.Equals(senha)).ToList();
                return usuarios.Any();
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Same match as Logar; FirstOrDefault returns null when nothing matches.
        /// </summary>
        public Usuario Get(string login, string password)
        {
            var senha = Crypto.Encrypt(password, true);

            var usuarios = _repositoryUsuario.Consultar(w => w.Login.Trim().ToLower().Equals(login.ToLower()) && w.Senha.Equals(senha)).ToList();
            return usuarios.FirstOrDefault();
        }


    }
}
