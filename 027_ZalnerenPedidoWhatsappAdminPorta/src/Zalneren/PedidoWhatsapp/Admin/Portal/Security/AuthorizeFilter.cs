/*
 * Runs the standard MVC role check and, when it yields an unauthorized result, redirects the
 * response to Usuario/Negado. As a result, both anonymous users and users outside the listed roles
 * land on the denial page.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Security
{
    public class AuthorizeFilter: AuthorizeAttribute
    {
        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            base.OnAuthorization(filterContext);
            if (filterContext.Result is HttpUnauthorizedResult)
            {                
                filterContext.HttpContext.Response.Redirect("/Usuario/Negado");
            }

            var area = filterContext.RouteData.Values.Where(w => w.Key == "area").FirstOrDefault().Value;
            var usuario = Newtonsoft.Json.JsonConvert.DeserializeObject<Acesso>(HttpContext.Current.User.Identity.Name);
        }
    }
}
