namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers
{
    using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
    using Zalneren.PedidoWhatsapp.Admin.Model;

    /// <summary>
    /// Classe abstrata para ações comuns entre todos os controllers da aplicação.
    /// </summary>
    public abstract class BaseController<T> : SimpleBaseController where T : BaseEntity
    {
        /// <summary>
        /// The businessLayer model.
        /// </summary>
        protected BusinessLayerModel<T> businessLayer;

        /// <summary>
        /// Keeps the entity's business layer for the derived controllers.
        /// </summary>
        public BaseController(BusinessLayerModel<T> businessLayer)
        {
            this.businessLayer = businessLayer;
        }
    }
}
