/*
 * Renders a breadcrumb trail as an ordered list, using the breadcrumb data of the controller that
 * is rendering the view. The first item is always a home icon followed by a link to "/{portal}".
 * Each node of the controller's BreadcrumbInfo then becomes one list item, in the order the nodes
 * are listed. A node with a URL becomes a link, and a node without one becomes a bold "active"
 * text item. If the view's controller is not a SimpleBaseController, the helper returns empty
 * markup instead.
 */
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlBreadcrumbExtensions
    {
        private static string AjustarDescricao(string description)
        {
            var descFormatada = description;
            return descFormatada;
        }

        public static MvcHtmlString Breadcrumb(this HtmlHelper htmlHelper, string portal = "")
        {
            // The "as" cast yields null for any other controller type, which is what makes the
            // early empty return possible.
            var controller = htmlHelper.ViewContext.Controller as SimpleBaseController;
            if (controller == null)
                return MvcHtmlString.Empty;

            BreadcrumbInfo breadcrumbInfo = controller.Breadcrumb;

            var olBuilder = new TagBuilder("ol");
            olBuilder.AddCssClass("breadcrumb");

            var firstLiBuilder = new TagBuilder("li");

            var liBuilder = new TagBuilder("a");
            liBuilder.MergeAttribute("href", $"/{portal}");
            liBuilder.MergeAttribute("title", "Página Inicial");
            liBuilder.SetInnerText("Portal");

            var icoBuilder = new TagBuilder("i");
            icoBuilder.MergeAttribute("class", "fa fa-home margin-right-5 text-large text-dark");
            // The icon and the anchor share the first list item, and InnerHtml inserts both
            // without encoding; the anchor text itself was set with SetInnerText, so it is already
            // encoded.
            firstLiBuilder.InnerHtml = icoBuilder.ToString() + liBuilder.ToString();

            olBuilder.InnerHtml = firstLiBuilder.ToString();

            foreach (BreadcrumbNode node in breadcrumbInfo.Nodes)
            {
                var liBuilder2 = new TagBuilder("li");

                var linkBuilder = new TagBuilder("a");

                string description;
                if (string.IsNullOrEmpty(node.Description))
                {
                    description = "(nulo)";
                    linkBuilder.MergeAttribute("style", "color: #aaa; ");
                }
                else
                {
                    description = node.Description;
                }

                // A node without a URL counts as the current page: it is rendered as plain text,
                // and SetInnerText HTML-encodes the description.
                if (string.IsNullOrEmpty(node.Url))
                {
                    liBuilder2.AddCssClass("active");
                    liBuilder2.SetInnerText(description);
                    liBuilder2.MergeAttribute("style", string.IsNullOrEmpty(node.Description) ? "font-weight:bold; color: #aaa; " : "font-weight:bold");
                }
                else
                {
                    linkBuilder.MergeAttribute("href", node.Url);
                    linkBuilder.MergeAttribute("title", description);
                    linkBuilder.SetInnerText(AjustarDescricao(description));
                    liBuilder2.InnerHtml = linkBuilder.ToString();
                }

                // String concatenation calls TagBuilder.ToString(), so each li is appended as a
                // complete element after the previous ones.
                olBuilder.InnerHtml += liBuilder2;
            }

            return MvcHtmlString.Create(olBuilder.ToString());
        }
    }
}
