/*
 * Closes the page sections opened by the Form helpers. SectionForm keeps the form type and CRUD
 * flags from its constructor. When disposed at the end of the caller's using block, it writes the
 * box footer and closing tags chosen by FormType. The footer links come from
 * ButtonActionLinkExtencions, with URLs resolved by UrlHelper against the current request's
 * controller. Form gets Salvar and Cancelar, Filtro gets Filtrar and Generic gets Cancelar.
 * Consulta gets the Inserir, Alterar and Excluir links allowed by the flags, followed by Voltar.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System;
    using System.Security.Claims;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Zalneren.PedidoWhatsapp.Admin.Model;

    #region Enumerator

    /// <summary>
    /// Form opens a multipart POST form and Filtro a GET form, and only their closings write
    /// &lt;/form&gt;. Generic, Consulta and Combo open no form, and Combo has no case in Dispose,
    /// so it closes like Generic.
    /// </summary>
    public enum FormType
    {
        Generic = 0,
        Consulta,
        Form,
        Filtro,
        Combo
    }

    #endregion

    /// <summary>
    /// Classe que cria o formulario Html.
    /// </summary>
    public class SectionForm : MvcForm
    {
        #region Atributos
        private readonly FormType formType;
        /// <summary>
        /// Tested as bit flags, so one value can enable several of Inserir, Editar and Excluir.
        /// </summary>
        private readonly CrudAction _crudAction;

        /// <summary>
        /// HitmelHelper
        /// </summary>
        private readonly HtmlHelper helper;

        /// <summary>
        /// viewContext
        /// </summary>
        private readonly ViewContext viewContext;

        /// <summary>
        /// titulo form
        /// </summary>
        private readonly string title;

        private readonly string _controller;

        /// <summary>
        /// True when at least one of the three flags is set. Only the Consulta footer reads it.
        /// </summary>
        private bool _habilitarSalvar;
        #endregion

        /// <summary>
        /// Built once from the request context; every footer link resolves its action through it.
        /// </summary>
        protected readonly UrlHelper UrlHelper;

        #region Constructor

        /// <summary>
        /// Initializes new instance for <see cref="SectionForm"/>.
        /// </summary>
        /// <param name="helper">The instance of <see cref="HtmlHelper"/></param>
        /// <param name="title">The title of section.</param>
        public SectionForm(HtmlHelper helper, string title, string controller, CrudAction crudAction, FormType formType)
            : base(helper.ViewContext)
        {
            this.helper = helper;
            UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
            this.viewContext = helper.ViewContext;
            this.formType = formType;
            this.title = title;
            _controller = controller;
            _crudAction = crudAction;
            // For example, Inserir combined with Excluir gives true and a Consulta footer with
            // Inserir, Excluir and Voltar. A value with none of the three bits gives false and
            // leaves only Voltar.
            _habilitarSalvar = ((crudAction & CrudAction.Inserir) == CrudAction.Inserir || (crudAction & CrudAction.Editar) == CrudAction.Editar || (crudAction & CrudAction.Excluir) == CrudAction.Excluir);
        }
        #endregion

        /// <summary>
        /// Disposes the Section. Destructor
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Runs after the section content is written and chooses the closing that matches the
            // opening FormHelper wrote for the same type.
            switch (this.formType)
            {
                case FormType.Generic:
                    this.EndSectionFormGeneric();
                    break;
                case FormType.Consulta:
                    this.EndSectionConsulta();
                    break;
                case FormType.Form:
                    this.EndSectionForm();
                    break;
                case FormType.Filtro:
                    this.EndSectionFiltro();
                    break;
                default:
                    this.EndSectionFormGeneric();
                    break;
            }

            // Unlike SectionFormDialog, the MvcForm disposal runs here, so its output follows all
            // the closing markup written above.
            base.Dispose(true);
        }

        /// <summary>
        /// Cria o html para a div de fechamento da Section com incluir ações.
        /// </summary>
        private void EndSectionForm()
        {
            // Closes the box-body, then writes a footer holding the submit button and a Cancelar
            // link, then closes the form and the box divs.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("           <!-- /.box-body -->");
            stringBuilder.AppendLine("           <div class=\"box-footer\">");

            // Submit button with id btnSalvar; it posts the multipart form opened by FormHelper.
            stringBuilder.AppendLine("               <button type=\"submit\" class=\"btn btn-sm btn-primary\" id=\"btnSalvar\">Salvar</button>");

            // Points at Index of the current controller, with no route values.
            string linkhref = ButtonActionLinkExtencions.HelperActionLink("Cancelar",
                                                                          "Cancelar operação",
                                                                          UrlHelper.Action("Index"),
                                                                          null,
                                                                          new { @class = "btn-sm btn-primary", icon = "" }
                                                                          ).ToString();

            stringBuilder.AppendLine("               " + linkhref);
            // Ends the multipart form that FormHelper opened for FormType.Form.
            stringBuilder.AppendLine("       </form>");

            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("   <!-- /.box -->");
            stringBuilder.AppendLine("</div>");
            stringBuilder.AppendLine("<!--/.col(left) -->");

            this.viewContext.Writer.Write(stringBuilder.ToString());
        }

        /// <summary>
        /// Cria o html para a div de fechamento da Section consulta.
        /// </summary>
        private void EndSectionConsulta()
        {
            // Convert.ToInt64 turns a missing id into 0 and a numeric string into its value, and
            // throws FormatException on other text. It runs even when no link uses the id.
            long id = Convert.ToInt64(helper.ViewContext.RouteData.Values["id"]);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("           <!-- /.box-body -->");
            stringBuilder.AppendLine("           <div class=\"box-footer\">");

            // With none of the three flags set, only the Voltar link below is written.
            if (_habilitarSalvar){
                // Links are written in the order Inserir, Alterar, Excluir, each only when its own
                // flag is set.
                if ((_crudAction & CrudAction.Inserir) == CrudAction.Inserir)
                {
                    string linkInserir = "&nbsp";

                    linkInserir = ButtonActionLinkExtencions.HelperActionLink("Inserir",
                                                                          "Novo registro",
                                                                          UrlHelper.Action("Create"),
                                                                          null,
                                                                          new { @class = "btn btn-sm btn-primary", icon = "fa-plus" }
                                                                          ).ToString();
                    
                    stringBuilder.AppendLine("               " + linkInserir);
                }

                if ((_crudAction & CrudAction.Editar) == CrudAction.Editar)
                {
                    string linkEditar = "&nbsp";

                    // Passes the route id as a route value so Alterar targets the record shown;
                    // Excluir below does the same.
                    linkEditar = ButtonActionLinkExtencions.HelperActionLink("Alterar",
                                                                          "Alterar o registro",
                                                                          UrlHelper.Action("Edit"),
                                                                          new { id },
                                                                          new { @class = "btn btn-sm btn-success", icon = "fa-edit" }
                                                                          ).ToString();
                    stringBuilder.AppendLine("               " + linkEditar);
                }

                if ((_crudAction & CrudAction.Excluir) == CrudAction.Excluir)
                {
                    string linkExcluir = "&nbsp";

                    linkExcluir = ButtonActionLinkExtencions.HelperActionLink("Excluir",
                                                                          "Excluir o registro",
                                                                          UrlHelper.Action("Delete"),
                                                                          new { id },
                                                                          new { @class = "btn btn-sm btn-danger", icon = "fa-trash-o" }
                                                                          ).ToString();

                    stringBuilder.AppendLine("               " + linkExcluir);
                }
            }

            // Written for every Consulta footer, after any CRUD links, so it is always the last
            // button.
            string linkhref = ButtonActionLinkExtencions.HelperActionLink("Voltar",
                                                                          "Voltar",
                                                                          UrlHelper.Action("Index"),
                                                                          null,
                                                                          new { @class = "btn-sm btn-primary", icon = "" }
                                                                          ).ToString();


            stringBuilder.AppendLine("               " + linkhref);

            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("   <!-- /.box -->");
            stringBuilder.AppendLine("</div>");
            stringBuilder.AppendLine("<!--/.col(left) -->");

            this.viewContext.Writer.Write(stringBuilder.ToString());
        }

        /// <summary>
        /// Cria o html para a div de fechamento da Panel Section.
        /// </summary>
        private void EndSectionFiltro()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("           <!-- /.box-body -->");
            stringBuilder.AppendLine("           <div class=\"box-footer\">");

            // Submits the GET form opened for FormType.Filtro, so the box's fields go into the
            // query string of the current URL.
            stringBuilder.AppendLine("               <button type=\"submit\" class=\"btn btn-sm btn-primary\">Filtrar</button>");
            stringBuilder.AppendLine("       </form>");
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("   <!-- /.box -->");
            stringBuilder.AppendLine("</div>");
            stringBuilder.AppendLine("<!--/.col(left) -->");

            this.viewContext.Writer.Write(stringBuilder.ToString());
        }


        /// <summary>
        /// Cria o html para a div de fechamento da Panel Section.
        /// </summary>
        private void EndSectionFormGeneric()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("           <!-- /.box-body -->");
            stringBuilder.AppendLine("           <div class=\"box-footer\">");

            // Generic and Combo sections close with only this Cancelar link to Index and no form
            // tag.
            string linkhref = ButtonActionLinkExtencions.HelperActionLink("Cancelar",
                                                                          "Cancelar operação",
                                                                          UrlHelper.Action("Index"),
                                                                          null,
                                                                          new { @class = "btn-sm btn-primary", icon = "fa-plus" }
                                                                          ).ToString();

            stringBuilder.AppendLine("               " + linkhref);

            stringBuilder.AppendLine("           </div>");
            stringBuilder.AppendLine("   </div>");
            stringBuilder.AppendLine("   <!-- /.box -->");
            stringBuilder.AppendLine("</div>");
            stringBuilder.AppendLine("<!--/.col(left) -->");

            this.viewContext.Writer.Write(stringBuilder.ToString());
        }
    }
}
