/*
 * Bundles a report-component order and printer with the report template's path.
 */
using Zalneren.Component.Foods.Report.Model;

namespace QuaviLor.Models.Dto
{
    public class ImpPedidoDto
    {
        public Pedido pedido { get; set; }
        public Impressora Impressora { get; set; }
        public string PathModeloRelatorio { get; set; }

    }
}
