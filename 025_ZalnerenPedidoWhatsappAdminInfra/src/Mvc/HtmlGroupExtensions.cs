namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Web.Mvc;

    /// <summary>
    /// Classe de extenção que cria o formulário de grupos dentro do formulario.
    /// </summary>
    public static class HtmlGroupExtensions
    {
        /// <summary>
        /// Group Menu no box.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <returns>
        /// Instancia do HtmlGroup.
        /// </returns>
        public static HtmlGroup Group(this HtmlHelper helper)
        {
            // Full-width group with no name or id.
            return Group(helper, string.Empty, Width.Twelve, string.Empty);
        }

        /// <summary>
        /// Group Menu no box.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <param name="groupname">The name of the option group.</param>
        /// <returns>
        /// Instancia do HtmlGroup.
        /// </returns>
        public static HtmlGroup Group(this HtmlHelper helper, string groupname)
        {
            return Group(helper, groupname, Width.Twelve, string.Empty);
        }

        /// <summary>
        /// Group Menu no box.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <param name="groupname">The name of the option group.</param>
        /// <param name="width">Grid com largura do group.</param>
        /// <returns>
        /// Instancia do HtmlGroup.
        /// </returns>
        public static HtmlGroup Group(this HtmlHelper helper, string groupname, Width width)
        {
            return Group(helper, groupname, width, string.Empty);
        }

        /// <summary>
        /// Group Menu no box.
        /// </summary>
        /// <param name="helper">The HTML helper instance that this method extends.</param>
        /// <param name="groupname">The name of the option group.</param>
        /// <param name="width">Grid com largura do group.</param>
        /// <param name="id">Id do container .</param>
        /// <returns>
        /// Instancia do grupo.
        /// </returns>
        public static HtmlGroup Group(this HtmlHelper helper, string groupname, Width width, string id)
        {
            // Every group is given the box-primary style; width maps to grid classes through
            // WidthExtensions.
            return new HtmlGroup(helper.ViewContext, groupname, width, id, "box-primary");
        }
    }
}
