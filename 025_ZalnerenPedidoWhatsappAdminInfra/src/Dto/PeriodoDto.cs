/*
 * Date range whose start and end are both nullable, so either bound may be unset.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Dto
{
    using System;

    public class PeriodoDto
    {
        public DateTime? Inicial { get; set; }

        public DateTime? Final { get; set; }
    }
}
