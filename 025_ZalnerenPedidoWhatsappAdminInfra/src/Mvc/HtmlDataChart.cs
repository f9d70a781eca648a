/*
 * Sealed generic chart type that hands the HTML helper, chart data and width to BaseHtmlDataChart
 * and adds nothing of its own; width defaults to Width.Twelve.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    internal sealed class HtmlDataChart<TViewModel> : BaseHtmlDataChart<TViewModel>
    {
        public HtmlDataChart(HtmlHelper<TViewModel> htmlHelper, ChartDto chartDto, Width width = Width.Twelve)
          : base(htmlHelper, chartDto, width) { }
    }
}
