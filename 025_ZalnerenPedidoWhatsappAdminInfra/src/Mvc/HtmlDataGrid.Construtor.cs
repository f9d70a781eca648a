/*
 * Sealed grid type that passes every constructor argument to BaseHtmlDataGrid unchanged and adds
 * no behaviour of its own; DataGridFor creates instances of it.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    internal sealed class HtmlDataGrid<TViewModel, TModel> : BaseHtmlDataGrid<TViewModel, TModel> where TModel : BaseEntity
    {
        public HtmlDataGrid(HtmlHelper<TViewModel> htmlHelper, IEnumerable<TModel> enumeracao, string controller, CrudAction crudAction, Width width = Width.Twelve, string orderDefaultColumn = "[[0, 'asc']]")
            : base(htmlHelper, enumeracao, controller, crudAction, width, orderDefaultColumn)
        {
        }
    }
}
