/*
 * Rebuilds the logged-in user on every read by parsing the current request identity's Name as JSON
 * into an Acesso.
 */
using Newtonsoft.Json;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public static class GlobalAcesso
    {
        public static Acesso UsuarioLogado
        {
            get
            {
                var acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.Current.User.Identity.Name);

                return acesso;
            }
        }
    }
}
