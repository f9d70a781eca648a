/*
 * Writes the opening and closing HTML of page sections straight into the view's writer. The Form
 * helpers write the top of a collapsible box, plus a form tag for FormType.Form or Filtro, and
 * return a SectionForm whose disposal writes the matching bottom. SectionFormDialog is the closing
 * half of a modal: FormDialog writes the modal's opening and returns it, and its disposal adds the
 * footer and closes the divs. Dispose must run after the section content is rendered, as at the
 * end of a using block, or no closing markup is written.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    /// <summary>
    /// Selects how a dialog closes. SectionFormDialog closes both values the same way.
    /// </summary>
    public enum FormDialogType
    {
        Generic = 0,
        Consulta
    }
    public static class HtmlFormDialogExtensions
    {
        public static SectionForm Form(this HtmlHelper htmlHelper)
        {
            // Passes no title, no controller, CrudAction.Nenhum and the Generic type, so the
            // footer gets only the Cancelar link.
            return Form(htmlHelper, string.Empty, string.Empty, CrudAction.Nenhum, FormType.Generic);
        }

        public static SectionForm Form(this HtmlHelper htmlHelper, string title, string controller, FormType formType = FormType.Generic)
        {
            return FormHelper(htmlHelper, title, controller, CrudAction.Nenhum, formType);
        }

        public static SectionForm Form(this HtmlHelper htmlHelper, string title, string controller, CrudAction crudAction, FormType formType = FormType.Generic)
        {
            return FormHelper(htmlHelper, title, controller, crudAction, formType);
        }

        private static SectionForm FormHelper(this HtmlHelper htmlHelper, string title, string controller, CrudAction crudAction, FormType formType = FormType.Generic)
        {
            if (string.IsNullOrEmpty(title))
            {
                // A null or empty title becomes "&nbsp", so the h3 is never written empty.
                title = "&nbsp";
            }

            StringBuilder stringBuilder = new StringBuilder();
            // control is not assigned after this, so both form tags below carry an empty action
            // attribute, which browsers treat as the current URL.
            string control = string.Empty;
            stringBuilder.AppendLine("<div class=\"col-md-12\">");
            stringBuilder.AppendLine("   <!-- general form elements -->");
            stringBuilder.AppendLine("   <div class=\"box box-primary\">");
            stringBuilder.AppendLine("       <div class=\"box-header with-border\">");
            stringBuilder.AppendLine("           <h3 class=\"box-title\">" + title + "</h3>");
            stringBuilder.AppendLine("	        <div class=\"box-tools pull-right\">");
            stringBuilder.AppendLine("	            <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button>");
            stringBuilder.AppendLine("	            <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-remove\"></i></button>");
            stringBuilder.AppendLine("	        </div>");
            stringBuilder.AppendLine("       </div>");
            stringBuilder.AppendLine("       <!-- /.box-header -->");
            stringBuilder.AppendLine("           <div class=\"box-body\">");

            // Form opens a multipart POST form with id "form" and Filtro opens a GET form.
            // Generic, Consulta and Combo open none, and SectionForm's closing for each type
            // matches this.
            if (formType == FormType.Form)
            {
                stringBuilder.AppendLine("       <!-- form start -->");
                stringBuilder.AppendLine("       <form role=\"form\" action=\"" + control + "\" method=\"post\" id=\"form\" enctype=\"multipart/form-data\">");
            }
            else if (formType == FormType.Filtro)
            {
                stringBuilder.AppendLine("       <!-- form start -->");
                stringBuilder.AppendLine("       <form role=\"form\" action=\"" + control + "\" method=\"get\">");
            }

            // The opening markup is written before the SectionForm exists, so the caller's content
            // lands between it and what SectionForm writes on disposal.
            htmlHelper.ViewContext.Writer.Write(stringBuilder.ToString());
            return new SectionForm(htmlHelper, title, controller, crudAction, formType);
        }
    }

    public class SectionFormDialog : MvcForm
    {
        private readonly FormDialogType formType;
        private readonly HtmlHelper helper;
        private readonly ViewContext viewContext;
        private readonly string title;
        private HtmlHelper htmlHelper;

        public SectionFormDialog(HtmlHelper helper, string title, FormDialogType formType)
            : base(helper.ViewContext)
        {
            this.helper = helper;
            this.viewContext = helper.ViewContext;
            this.formType = formType;
            this.title = title;
        }

        protected override void Dispose(bool disposing)
        {
            // All values, including any undefined one, close with the same markup.
            switch (this.formType)
            {
                case FormDialogType.Generic:
                    this.EndSectionForm();
                    break;
                case FormDialogType.Consulta:
                    this.EndSectionForm();
                    break;
                default:
                    this.EndSectionForm();
                    break;
            }

            // The dialog opened no form element, so the base disposal, which writes a closing
            // form tag and clears the form context, is not called.
        }

        /// <summary>
        /// Cria o html para a div de fechamento da Panel Section.
        /// </summary>
        private void EndSectionForm()
        {
            // Closes the modal-body div opened by FormDialogHelper and adds a footer in which only
            // Fechar has data-dismiss. It then closes modal-content, modal-dialog and the outer
            // modal div, matching the four divs left open.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("	        </div>");
            stringBuilder.AppendLine("	        <div class=\"modal-footer\">");
            stringBuilder.AppendLine("	            <button type=\"button\" class=\"btn btn-primary btn-o\" data-dismiss=\"modal\">Fechar</button>");
            stringBuilder.AppendLine("	            <button type=\"button\" class=\"btn btn-primary\" >Confirmar</button>");
            stringBuilder.AppendLine("	        </div>");
            stringBuilder.AppendLine("        </div>");
            stringBuilder.AppendLine("    </div>");
            stringBuilder.AppendLine("</div>");
            this.viewContext.Writer.Write(stringBuilder.ToString());
        }
    }
}
