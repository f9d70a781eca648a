/*
 * One chart series as stored in ChartDto.DataSet: a label, colour strings, a fill flag and the
 * data values. The constructor creates the value list and the colour list empty.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using System.Collections.Generic;

    public class DataSetChartDto
    {
        public DataSetChartDto()
        {
            DataSet = new List<object>();
            ListaBackgroundColor = new List<object>();
        }

        public string Label { get; set; }

        public string BackGroundColor { get; set; }

        public List<object> ListaBackgroundColor { get; set; }

        public string BorderColor { get; set; }

        public string PointBorderColor { get; set; }

        public string PointBackgroundColor { get; set; }

        public bool Fill { get; set; }

        public List<object> DataSet { get; set; }
    }
}
