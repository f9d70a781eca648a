/*
 * Sealed form-action type that passes the model, title and width to BaseHtmlFormAcction without
 * adding behaviour; FormAcctionFor creates it.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    internal sealed class HtmlFormAcction<TViewModel, TModel> : BaseHtmlFormAcction<TViewModel, TModel> where TModel : BaseEntity
    {
        public HtmlFormAcction(HtmlHelper<TViewModel> htmlHelper, TModel model, string title, Width width = Width.Twelve)
            : base(htmlHelper, model, title, width)
        {
        }
    }
}
