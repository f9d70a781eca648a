namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Security.Claims;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    /// <summary>
    /// Classe que cria o o form de um objeto e direciona para a area correta da aplicação.
    /// </summary>
    public static class HtmlFormExtensions
    {

        #region Metodo auxiliar para a criação do form.

        /// <summary>
        /// Método Auxiliar para abertura do formulário.
        /// </summary>
        /// <param name="htmlHelper">The instance of <see cref="HtmlHelper"/>.</param>
        /// <param name="id">Id do dialog.</param>
        /// <returns>
        /// Section Form.
        /// </returns>
        public static SectionFormDialog FormDialog(this HtmlHelper htmlHelper, string id)
        {
            // Dialog with the given id, an empty title and the Generic type.
            return FormDialog(htmlHelper, id, string.Empty, FormDialogType.Generic);
        }

        public static SectionFormDialog FormDialog(this HtmlHelper htmlHelper, string id, string title, FormDialogType formType = FormDialogType.Generic)
        {
            return FormDialogHelper(htmlHelper, id, title, formType);
        }

        /// <summary>
        /// Método Auxiliar para abertura do formulário.
        /// </summary>
        /// <param name="htmlHelper"></param>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="formType"></param>
        /// <returns></returns>
        private static SectionFormDialog FormDialogHelper(this HtmlHelper htmlHelper, string id, string title, FormDialogType formType = FormDialogType.Generic)
        {
            // Writes the modal opening through modal-body; SectionFormDialog.Dispose writes the
            // rest.
            StringBuilder stringBuilder = new StringBuilder();

            // The id also has Label appended to name the title element, so it must be unique per
            // page.
            stringBuilder.AppendLine("<div class=\"modal fade\" id=\"" + id + "\" tabindex=\"-1\" role=\"dialog\" aria-labelledby=\"myModalLabel\" aria-hidden=\"true\">");
            stringBuilder.AppendLine("   <div class=\"modal-dialog\">");
            stringBuilder.AppendLine("       <div class=\"modal-content\">");
            stringBuilder.AppendLine("           <div class=\"modal-header\">");
            stringBuilder.AppendLine("               <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\">");
            stringBuilder.AppendLine("                   <span aria-hidden=\"true\">&times;</span>");
            stringBuilder.AppendLine("               </button>");
            // The title is not HTML-encoded.
            stringBuilder.AppendLine("               <h4 class=\"modal-title\" id=\"" + id + "Label\">" + title+"</h4>");
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("           <div class=\"modal-body\">");
            htmlHelper.ViewContext.Writer.Write(stringBuilder.ToString());
            return new SectionFormDialog(htmlHelper, title, formType);
        }
    } 
    #endregion

    
}
