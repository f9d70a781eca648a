/*
 * Pairs a title and an Empresa string with a ChartDto. The empty constructor leaves Chart null.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using System.Web.Mvc;

    public class ChartEmpresas
    {
        public ChartEmpresas()
        {

        }

        public string Title { get; set; }

        public string Empresa { get; set; }

        public ChartDto Chart { get; set; }
    }
}
