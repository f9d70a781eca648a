/*
 * Serves the monitor's user list, login and per-user settings under api/monitor/usuario. Login
 * admits only administrators or users with a right on the monitor screen. It attaches the user's
 * settings, read from an XML file whose name comes from IUsuarioBo. Configuracao writes the
 * settings back to the file picked by the posted HandleUsuario, so the handle that Login puts into
 * the settings ties the two calls together.
 */
using System;
using System.Linq;
using System.Web.Http;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Enumeradores;
using QuaviLor.Negocio.Usuarios;
using Ninject;
using log4net;
using System.IO;
using Zalneren.Component.Infra.Util;
using Ninject.Infrastructure.Language;
using System.Xml.Serialization;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/monitor/usuario")]
    public class UsuarioController : ApiController
    {
        private readonly IRepositoryReadOnly<Usuario> _repositoryReadOnlyUsuario;
        private readonly IRepositoryReadOnly<Direito> _repositoryReadOnlyDireito;
        private readonly IUsuarioBo _usuarioBo;
        
        public UsuarioController(IRepositoryReadOnly<Usuario> repositoryReadOnlyUsuario, IRepositoryReadOnly<Direito> repositoryReadOnlyDireito, IUsuarioBo usuarioBo)
        {
            _repositoryReadOnlyUsuario = repositoryReadOnlyUsuario;
            _repositoryReadOnlyDireito = repositoryReadOnlyDireito;
            _usuarioBo = usuarioBo;
        }
        public RetornoApi Get()
        {
            var usuarios = _repositoryReadOnlyUsuario.Consultar(w => w.Handle > 0)
                .ToList().Select(s => new { Handle = s.Handle, Nome = s.Nome.Trim(), Login = s.Login.Trim() }).ToList();

            return new RetornoApi(true, string.Empty, usuarios);
        }
        
        [HttpPost]
        [Route("login")]
        public RetornoApi Login(Login login)
        {
            ConfiguracaoDto config = new ConfiguracaoDto();
            string senha = Crypto.Encrypt(login.Senha, true);
            // Both sides are lower-cased, so the login name matches in any case. The password must
            // match its encrypted form exactly.
            var resp = _repositoryReadOnlyUsuario.Consultar(w => (w.Login.ToLower().Equals(login.NomeLogin.ToLower()) && w.Senha == senha)).ToList();

            if (resp.Any())
            {
                // If several users share the same name and password, the first one is used for
                // both the rights check and the reply.
                var usr = resp.FirstOrDefault();

                var appDireitos = _repositoryReadOnlyDireito.Consultar(c => c.HandleUsuario == usr.Handle && c.HandleTela == (int)TelaEnum.tlaMonitorAplicativo).ToList();


                // Administrators skip the rights check. Other users need at least one Direito row
                // for tlaMonitorAplicativo.
                if(usr.Administrador || appDireitos.Any())
                {
                    string nomeArquivo = _usuarioBo.GetNomeArquivoCfg(usr.Handle);
                   
                    // When there is no settings file, the user gets a default ConfiguracaoDto.
                    if (File.Exists(nomeArquivo))
                    {
                        using (var fs = new FileStream(nomeArquivo, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                        {
                            XmlSerializer ser = new XmlSerializer(typeof(ConfiguracaoDto));
                            config = (ConfiguracaoDto)ser.Deserialize(fs);
                        }
                    }
                   
                    // This overwrites any handle read from the file, so the returned settings
                    // always point at the logged-in user.
                    config.HandleUsuario = usr.Handle;
                    return new RetornoApi(true, string.Empty, resp.Select(s => new { Handle = s.Handle, Nome = s.Nome.Trim(), Login = s.Login.Trim(), Configuracao = config }).FirstOrDefault());
                }

                return new RetornoApi(false, "Usuário não possui direito de acesso.");


            }

            return new RetornoApi(false, "Sua senha está errada.");
        }

        [HttpPost]
        [Route("config")]
        public RetornoApi Configuracao(ConfiguracaoDto configuracao)
        {
            string nomeArquivo = _usuarioBo.GetNomeArquivoCfg(configuracao.HandleUsuario);

            if (File.Exists(nomeArquivo))
            {
                // Deleting first matters because OpenOrCreate on an existing file would leave old
                // bytes past the end of shorter new XML.
                File.Delete(nomeArquivo);
            }

            // FileShare.ReadWrite lets other streams, such as the one opened in Login, read or
            // write the file while this one is open.
            using (var fs = new FileStream(nomeArquivo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                XmlSerializer ser = new XmlSerializer(typeof(ConfiguracaoDto));
                ser.Serialize(fs, configuracao);
            }

            return new RetornoApi(true, "");

        }
    }
}
