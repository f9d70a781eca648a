/*
 * Links a courier handle to an order handle, with user and status code.
 */
namespace QuaviLor.Models.Dto
{
    public class EntregaEntregadorDto
    {
        public int HandleEntregador { get; set; }
        public int HandlePedido { get; set; }
        public int HandleUsuario { get; set; }
        public int CodigoStatus { get; set; }
    }
}
