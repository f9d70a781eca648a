/*
 * FormAcctionFor lets a view create an HtmlFormAcction for an entity and title, full width by
 * default, and returns it only through the IHtmlFormAcction interface.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlFormAcctionExtensions
    {
        public static IHtmlFormAcction<TViewModel, TModel> FormAcctionFor<TViewModel, TModel>
            (this HtmlHelper<TViewModel> htmlHelper, TModel model, string title, Width width = Width.Twelve) where TModel : BaseEntity
        {
            return new HtmlFormAcction<TViewModel, TModel>(htmlHelper, model, title, width);
        }
    }
}
