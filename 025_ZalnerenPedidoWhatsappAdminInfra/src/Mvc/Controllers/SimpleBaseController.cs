namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers
{
    using System.Web.Mvc;

    /// <summary>
    /// Classe abstrata para ações comuns entre todos os controllers da aplicação.
    /// </summary>
    public abstract class SimpleBaseController : AsyncController
    {
        /// <summary>
        /// Gets or sets the breadcrumb.
        /// </summary>
        /// <value>
        /// The breadcrumb.
        /// </value>
        public BreadcrumbInfo Breadcrumb { get; private set; }

        public SimpleBaseController()
        {
            // Created per controller instance so every action starts with an empty breadcrumb.
            Breadcrumb = new BreadcrumbInfo();
        }
    }
}
