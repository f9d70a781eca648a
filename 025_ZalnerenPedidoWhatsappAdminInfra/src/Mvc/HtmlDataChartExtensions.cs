/*
 * View-side entry point: DataChartFor wraps the helper, chart data and width (Width.Twelve unless
 * given) in a new HtmlDataChart and returns it as IHtmlDataChart.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public static class HtmlDataChartExtensions
    {
        public static IHtmlDataChart<TViewModel> DataChartFor<TViewModel>(this HtmlHelper<TViewModel> htmlHelper,  ChartDto chartDto, Width width = Width.Twelve)
          => new HtmlDataChart<TViewModel>(htmlHelper, chartDto, width);
    }
}
