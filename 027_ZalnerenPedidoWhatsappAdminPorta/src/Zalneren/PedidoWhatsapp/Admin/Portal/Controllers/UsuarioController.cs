/*
 * Signs users in and out of the portal and toggles their dark-mode setting. A successful login
 * looks the user up by login and hashed password and turns away API roles. It then stores a
 * JSON-serialized Acesso as the forms-authentication user name, which PortalController and
 * AuthorizeFilter later parse back. The controller also serves the password-change form and the
 * access-denied page.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using System.Security.Cryptography;
using System.Web;
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Models;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Controllers
{
    public class UsuarioController : BaseController<Usuario>
    {
        public UsuarioController(BusinessLayerModel<Usuario> businessLayer)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
        }

        public ActionResult LogOn(bool? Redirecionado)
        {
            var viewModel = new UsuarioPortalViewModel();

            return View(viewModel);
        }

        [HttpPost]
        public ActionResult LogOn(UsuarioPortalViewModel viewModel, string returnUrl)
        {
            // The MD5 hex text from Cripitografia.GetMd5Hash is uppercased in the query, so stored
            // Senha values must be uppercase hashes; only users whose Vendedor_SowZalneren is 1
            // can sign in.
            var senha = Cripitografia.GetMd5Hash(MD5.Create(), viewModel.Senha);
            var usuario = businessLayer.Consultar(x => x.Login == viewModel.Usuario && x.Senha == senha.ToUpper() && x.Vendedor_SowZalneren == 1);

            if (!usuario.Any())
            {
                this.ShowMessage(MessageType.Warning, "Usuário ou Senha inválido. Verifique.");
                return View(viewModel);
            }

            var user = usuario.FirstOrDefault();

            // Any role whose text contains "api" in any case, for example "UserApi", is refused
            // even when the password is correct.
            if (user.Role.ToLower().Contains("api"))
            {
                this.ShowMessage(MessageType.Error, "Usuário não habilitado para usar este painel. Verifique.");
                return View(viewModel);
            }

            var u = usuario.FirstOrDefault();

            // The auth cookie is written before the redirect, so the next request already arrives
            // signed in.
            RegistrarAcesso(u);

            // Only a site-relative path is followed: "/Cadastro/Cliente" passes, "/" fails the
            // length check, and "//host" or "/\host" are refused because browsers read them as
            // links to another host.
            if (Url.IsLocalUrl(returnUrl) && returnUrl.Length > 1 && returnUrl.StartsWith("/")
                 && !returnUrl.StartsWith("//") && !returnUrl.StartsWith("/\\"))
            {
                return Redirect(returnUrl);
            }
            else
            {                
                if (u.Solucao.ToLower() == "sowzalneren")
                {
                    return RedirectToAction("Index", "SowZalneren/Home");
                }

                return RedirectToAction("Index", "Portal");
            }
        }

        [HttpGet]
        public ActionResult TrocarSenha(long id)
        {
            var model = new TrocaSenhaPortalViewModel { Id = id };
            return View(model);
        }
                       
        public ActionResult LogOff()
        {
            FormsAuthentication.SignOut();
            return RedirectToAction("Index", "Portal");
        }

        public ActionResult AlterarDarkMode()
        {
            // Turns 1 into 0 and any other value into 1, then saves; the Acesso in the auth cookie
            // keeps the DarkMode it had at login, since only RegistrarAcesso writes it.
            var usuario = businessLayer.Consultar(x => x.Handle == GlobalAcesso.UsuarioLogado.UsuarioId).FirstOrDefault();

            if (usuario.DarkMode == 1)
            {
                usuario.DarkMode = 0;
            }
            else
            {
                usuario.DarkMode = 1;
            }

            businessLayer.Update(usuario);

            return RedirectToAction("LogOn", "Usuario");
        }

        private void RegistrarAcesso(Usuario u)
        {
            var acesso = new Acesso()
            {
                UsuarioId = u.Handle,
                Codigo = u.Handle,
                UsuarioLogin = u.Login,
                UsuarioNome = u.Nome,
                Role = u.Role,
                MyStyle = "skin-black",
                EmpresaSelecionada = "",
                HandleEmpresaSelecionada = 0,
                HandleFilial = u.HandleFilial,
                PermiteVisualizarUltimoCusto = u.PermiteVisualizarUltimoCusto,
                DarkMode = u.DarkMode
            };

            var user = JsonConvert.SerializeObject(acesso);
            // Passing false makes the cookie last only for the browser session.
            FormsAuthentication.SetAuthCookie(user, false);
        }
        
        public ActionResult Negado()
        {
            return View();
        }
    }
}
