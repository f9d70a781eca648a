/*
 * Four message severities with implicit values, starting at zero with Warning.
 */
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers
{
    public enum MessageType
    {
        Warning,
        Information,
        Success,
        Error
    }
}
