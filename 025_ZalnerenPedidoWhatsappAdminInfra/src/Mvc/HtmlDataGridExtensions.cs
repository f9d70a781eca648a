/*
 * DataGridFor lets a view wrap its HtmlHelper and a collection of entities in a new HtmlDataGrid,
 * returned only through IHtmlDataGrid. When omitted, the CRUD action defaults to Nenhum, the width
 * to Twelve and the ordering string to "[[0, 'asc']]".
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlDataGridExtensions
    {
        public static IHtmlDataGrid<TViewModel, TModel> DataGridFor<TViewModel, TModel>
           (this HtmlHelper<TViewModel> htmlHelper, IEnumerable<TModel> enumeracao, string controller, CrudAction crudAction = CrudAction.Nenhum, Width width = Width.Twelve, string orderDefaultColumn = "[[0, 'asc']]") where TModel : BaseEntity
        {
            return new HtmlDataGrid<TViewModel, TModel>(htmlHelper, enumeracao, controller, crudAction, width, orderDefaultColumn);
        }
    }
}
