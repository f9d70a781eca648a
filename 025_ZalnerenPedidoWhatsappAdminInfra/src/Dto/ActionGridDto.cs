/*
 * Plain data holder for one grid action: seven string properties, among them controller, action,
 * URLs and icon, plus route values and HTML attributes typed as object.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    public class ActionGridDto
    {
        public string Name { get; set; }

        public string Controller { get; set; }

        public string Acction { get; set; }

        public string Url { get; set; }

        public string UrlJson { get; set; }

        public string Icon { get; set; }

        public string Param { get; set; }

        public object RouteValues { get; set; }

        public object HtmlAttributes { get; set; }
    }
}
