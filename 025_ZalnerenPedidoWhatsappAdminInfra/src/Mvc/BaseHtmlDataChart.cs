/*
 * Renders a Chart.js chart into the view as a div, a canvas and an inline script. Subclasses pass
 * in the HtmlHelper and a ChartDto. The fluent setters only store strings in fields and return the
 * same instance so calls can be chained. Render reads those fields and the ChartDto once and
 * writes the whole markup to the view's writer. Setters therefore have to be called before Render,
 * because nothing is written until then.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Dto;
using CalbeVo.Integracao.Infra.Extensions;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    internal abstract class BaseHtmlDataChart<TViewModel> : IHtmlDataChart<TViewModel>
    {
        /// <summary>
        /// Used both as the canvas element id and as the id the script looks up, defaulting to
        /// "DataGrid".
        /// </summary>
        private string _id;
        protected readonly HtmlHelper<TViewModel> HtmlHelper;
        protected readonly UrlHelper UrlHelper;
        protected readonly ChartDto chartDto;
        private Width _width;

        protected string _title;
        /// <summary>
        /// Kept as the literal "true" or "false" because Render writes it unquoted, so the script
        /// reads it as a JavaScript boolean.
        /// </summary>
        protected string _legend;
        /// <summary>
        /// Has no default; whatever Type() stores goes into the chart's type option as a quoted
        /// string.
        /// </summary>
        protected string _type;
        protected string _positionLegend;

        /// <summary>
        /// Defaults are id "DataGrid", legend shown at the top and full width (Width.Twelve); the
        /// UrlHelper is built from the request context for subclasses.
        /// </summary>
        protected BaseHtmlDataChart(HtmlHelper<TViewModel> htmlHelper, ChartDto chartDto, Width width = Width.Twelve)
        {
            _id = "DataGrid";
            _legend = "true";
            _positionLegend = "top";
            HtmlHelper = htmlHelper;
            UrlHelper = new UrlHelper(htmlHelper.ViewContext.RequestContext);

            this.chartDto = chartDto;
            _width = width;

            var scheme = ((Controller)htmlHelper.ViewContext.Controller).Request.Url.Scheme;
            var host = ((Controller)htmlHelper.ViewContext.Controller).Request.Url.Authority;
            var baseUrl = string.Format("{0}://{1}", scheme, host);

            var path = ((Controller)HtmlHelper.ViewContext.Controller).Request.ApplicationPath;
        }

        public IHtmlDataChart<TViewModel> Title(string title)
        {
            _title = title;
            return this;
        }

        public IHtmlDataChart<TViewModel> Legend(bool mostrar)
        {
            _legend = mostrar ? "true" : "false";
            return this;
        }

        public IHtmlDataChart<TViewModel> PositionLegend(string position)
        {
            _positionLegend = position;
            return this;
        }

        public IHtmlDataChart<TViewModel> Id(string id)
        {
            _id = id;
            return this;
        }

        public IHtmlDataChart<TViewModel> Type(string type)
        {
            _type = type;
            return this;
        }
        /// <summary>
        /// Builds the markup in a StringBuilder and writes it with one call. Setter strings and
        /// each dataset's string fields pass through JavaScriptStringEncode, and the canvas id
        /// through HtmlAttributeEncode. The label list, color list and data values come from
        /// TransformarLista and are placed between brackets as they are, so they must already be
        /// valid JavaScript array content.
        /// </summary>
        public void Render()
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Concat("<div class=\"", _width.ToSpanString(), "\" style=margin-top:0px;>"));
            sb.AppendLine(@"<script src='https://cdnjs.cloudflare.com/ajax/libs/Chart.js/3.8.0/chart.min.js'></script>");
            sb.AppendLine(string.Concat("<canvas id=\"", HttpUtility.HtmlAttributeEncode(_id),"\" ></canvas>"));
            sb.AppendLine("<script>");
            sb.AppendLine(string.Concat("new Chart(document.getElementById(\"", HttpUtility.JavaScriptStringEncode(_id), "\"), {"));
            sb.AppendLine(string.Concat("type: '", HttpUtility.JavaScriptStringEncode(_type), "',"));
            sb.AppendLine("data: {");
            sb.AppendLine(string.Concat("labels: [", chartDto.DataSetLabel.TransformarLista(','), "],"));
            sb.AppendLine(" datasets: [");
            // Each dataset becomes one object literal, and its optional string fields are written
            // only when non-empty. Every object ends with a comma, which a JavaScript array
            // literal accepts.
            foreach (var dt in chartDto.DataSet)
            {

                sb.AppendLine("{");
                if (!string.IsNullOrEmpty(dt.Label))
                {
                    sb.AppendLine(string.Concat("label: \"", HttpUtility.JavaScriptStringEncode(dt.Label), "\","));
                };

                if (!string.IsNullOrEmpty(dt.BackGroundColor))
                {
                    sb.AppendLine(string.Concat("backgroundColor: \"", HttpUtility.JavaScriptStringEncode(dt.BackGroundColor), "\","));
                };

                // ListaBackgroundColor must not be null. If both BackGroundColor and a non-empty
                // list are set, two backgroundColor keys are written, and the later one, the list,
                // is the one the object literal keeps.
                if (dt.ListaBackgroundColor.Count > 0)
                {
                    sb.AppendLine(string.Concat("backgroundColor: [", dt.ListaBackgroundColor.TransformarLista(','), "],"));
                };


                if (!string.IsNullOrEmpty(dt.BorderColor))
                {
                    sb.AppendLine(string.Concat("borderColor: \"", HttpUtility.JavaScriptStringEncode(dt.BorderColor), "\","));
                };

                if (!string.IsNullOrEmpty(dt.PointBorderColor))
                {
                    sb.AppendLine(string.Concat("pointBorderColor: \"", HttpUtility.JavaScriptStringEncode(dt.PointBorderColor), "\","));
                };

                if (!string.IsNullOrEmpty(dt.PointBackgroundColor))
                {
                    sb.AppendLine(string.Concat("pointBackgroundColor: \"", HttpUtility.JavaScriptStringEncode(dt.PointBackgroundColor), "\","));
                };

                // fill is written only when true; otherwise the option is left to Chart.js.
                if (dt.Fill)
                {
                    sb.AppendLine("fill: true,");
                };

                sb.AppendLine(string.Concat("data: [", dt.DataSet.TransformarLista(','), "]"));

                sb.AppendLine("},");
            }

            sb.AppendLine("],");
            sb.AppendLine("},");
            sb.AppendLine("options: {");

            sb.AppendLine("   responsive: true,");
            sb.AppendLine("   plugins: {");
            sb.AppendLine("       legend: {");
            sb.AppendLine(string.Concat("           position: '", HttpUtility.JavaScriptStringEncode(_positionLegend), "',"));
            sb.AppendLine(string.Concat("           display: ", _legend, ","));
            sb.AppendLine("           align: 'center',");
            sb.AppendLine("       },");
            sb.AppendLine("       title: {");
            sb.AppendLine("           display: true,");
            sb.AppendLine("           align: 'center',");
            // The title block is always displayed, showing whatever text Title() stored.
            sb.AppendLine(string.Concat("           text: '", HttpUtility.JavaScriptStringEncode(_title), "'"));
            sb.AppendLine("       }");
            sb.AppendLine("   }");
            sb.AppendLine("}");

            sb.AppendLine("});");

            sb.AppendLine("</script>");
            sb.AppendLine("</div>");
            HtmlHelper.ViewContext.Writer.Write(sb.ToString());
        }
    }
}
