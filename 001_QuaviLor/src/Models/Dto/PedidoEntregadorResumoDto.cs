/*
 * One courier's order count for one hour, held as number and text.
 */
namespace QuaviLor.Models.Dto
{
    public class PedidoEntregadorResumoDto
    {
        public string Entregador { get; set; }
        public int Hora { get; set; }
        public string DiaHora { get; set; }
        public int Quantidade { get; set; }

    }
}
