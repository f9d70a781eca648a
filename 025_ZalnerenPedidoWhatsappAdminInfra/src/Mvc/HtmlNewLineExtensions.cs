namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Web.Mvc;

    /// <summary>
    /// Classe de extenção que cria o a quebra de linha.
    /// </summary>
    public static class HtmlNewLineExtensions
    {
        /// <summary>
        /// Cria um div de quebra inline.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <returns>Div de quebra.</returns>
        public static MvcHtmlString NewLine(this HtmlHelper helper)
        {
            return NewLine(helper, false);
        }

        /// <summary>
        /// Cria um div de quebra que inline com margin.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <param name="margin">The margin.</param>
        /// <returns>Div de quebra.</returns>
        public static MvcHtmlString NewLine(this HtmlHelper helper, bool margin)
        {
            // Full-width div that forces the following columns onto a new row.
            TagBuilder tagBuilder = new TagBuilder("div");
            tagBuilder.AddCssClass("col-xs-12 col-sm-12 col-md-12 col-lg-12");

            if (!margin)
            {
                // The nomargin class is added when margin is false, which is the default.
                tagBuilder.AddCssClass("nomargin");
            }

            return new MvcHtmlString(tagBuilder.ToString(TagRenderMode.Normal));
        }
    }
}
