/*
 * Serves the portal home page to signed-in users in the listed roles, reading the current user
 * from the JSON Acesso that UsuarioController stores as the forms-authentication user name. Users
 * whose Solucao is sowzalneren are sent to the SowZalneren area instead, and the comparison
 * ignores case. Everyone else gets a PortalViewModel that carries that Acesso.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Models;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Controllers
{
    [Authorize]
    public class PortalController : BaseController<Usuario>
    {
        public PortalController(BusinessLayerModel<Usuario> businessLayer)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            ViewBag.Title = "";
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            var acesso = Newtonsoft.Json.JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // Expects a user with this Handle to exist and to have a non-null Solucao; the value
            // is lowercased before the comparison, so "SowZalneren" also matches.
            var usuario = businessLayer.Find(f => f.Handle == acesso.UsuarioId);

            if (usuario.Solucao.ToLower() == "sowzalneren")
            {
                return RedirectToAction("Index", "SowZalneren/Home");
            }

            var model = new PortalViewModel();

            if (HttpContext.Request.IsAuthenticated)
            {
                model.Acesso = Newtonsoft.Json.JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);
            }

            return View(model);
        }
    }
}
