/*
 * Chart payload made of label values and a list of DataSetChartDto series. The constructor creates
 * both lists empty, so callers can add to them at once.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using System.Collections.Generic;
    using System.Web.Mvc;

    public class ChartDto
    {
        public ChartDto()
        {
            DataSetLabel = new List<object>();
            DataSet = new List<DataSetChartDto>();
        }

        public List<object> DataSetLabel { get; set; }

        public List<DataSetChartDto> DataSet { get; set; }

    }
}
