/*
 * Base view page that renders the view and then appends inline scripts read from .js files beside
 * it on disk. For a view at Views/Pedido/Edit.cshtml it looks for Edit.js, _FormValidation.js
 * (Create and Edit views only) and _Comun.js in the same folder. Each file that exists is written
 * in script tags: the validation rules merged into a shared template first, then the common file,
 * then the view's own file inside a ready handler.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System.IO;
    using System.Web.Mvc;

    /// <summary>
    /// Classe abstrata para ações comuns entre todos os controllers da aplicação. Usa como Herança da Page.
    /// </summary>
    /// <typeparam name="TModel">View model que será populado pelo Controller.</typeparam>
    public abstract class WebViewPage<TModel> : System.Web.Mvc.WebViewPage<TModel>
    {
        /// <summary>
        /// Gets or sets MyProperty.
        /// </summary>
        public int MyProperty { get; set; }

        public override void ExecutePageHierarchy()
        {
            // The script shares the view's folder and base name; MapPath gives its disk path.
            string javascriptFileName = VirtualPath.Replace(".cshtml", ".js");
            string serverPath = ViewContext.HttpContext.Server.MapPath(javascriptFileName);

            // Shared validation template whose <rules_messages> placeholder receives each view's
            // rules below.
            string _FormValidationpath = "~/Areas/js/_FormValidation.js";
            string jsFormValidationPath = ViewContext.HttpContext.Server.MapPath(_FormValidationpath);


            string _validationFile = string.Empty;
            // Contains and Replace act on the whole virtual path, not only the file name, so a
            // folder name holding Create or Edit also matches and is rewritten.
            if (VirtualPath.Contains("Create") || VirtualPath.Contains("Edit"))
            {
                var _validationFilePath = VirtualPath.Replace(".cshtml", ".js").Replace("Create", "_FormValidation").Replace("Edit", "_FormValidation");
                _validationFile = ViewContext.HttpContext.Server.MapPath(_validationFilePath);
            }

            // Create, Delete, Details, Edit and Duplicar views all map to _Comun.js. Other names
            // leave this path equal to javascriptFileName.
            var _comumFilePath = VirtualPath.Replace(".cshtml", ".js").Replace("Create", "_Comun").Replace("Delete", "_Comun").Replace("Details", "_Comun").Replace("Edit", "_Comun").Replace("Duplicar", "_Comun");
            var _comumFile = ViewContext.HttpContext.Server.MapPath(_comumFilePath);


            // The view renders first, so every script below follows its output.
            base.ExecutePageHierarchy();

            if (File.Exists(_validationFile))
            {
                // The template is read only when the view's rules file exists;
                // FormValidator.init() then runs on document ready.
                string jsFormValidation = File.ReadAllText(jsFormValidationPath)
                                     .Replace("<rules_messages>", File.ReadAllText(_validationFile));

                this.WriteLiteral("<script type=\"text/javascript\"> ");
                this.WriteLiteral(jsFormValidation);
                this.WriteLiteral("$(this).ready(function () { ");
                this.WriteLiteral("FormValidator.init();");
                this.WriteLiteral("});");
                this.WriteLiteral("</script>");
            }

            // Skipped when no replacement changed the path, as for Index.js, so the view's own
            // file is not written twice.
            if (File.Exists(_comumFile) && _comumFilePath != javascriptFileName)
            {
                this.WriteLiteral("<script type=\"text/javascript\"> ");
                this.WriteLiteral(File.ReadAllText(_comumFile));
                this.WriteLiteral("</script>");
            }



            // The view's own script is wrapped in a document-ready handler and written last.
            if (File.Exists(serverPath))
            {
                this.WriteLiteral("<script type=\"text/javascript\"> ");
                this.WriteLiteral("$(this).ready(function () { ");
                this.WriteLiteral(File.ReadAllText(serverPath));
                this.WriteLiteral("});");
                this.WriteLiteral("</script>");
            }
        }


    }
}
