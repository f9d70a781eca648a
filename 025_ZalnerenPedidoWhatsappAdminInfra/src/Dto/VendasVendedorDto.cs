/*
 * Extends BaseEntity with a month-year label and a decimal total. Its constructor does no setup.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using Zalneren.PedidoWhatsapp.Admin.Model;

    public class VendasVendedorDto : BaseEntity
    {

        public VendasVendedorDto()
        {

        }

        public string MesAno { get; set; }

        public decimal Total { get; set; }
    }
}
