/*
 * Identifies what to print by order handle and order item handle.
 */
namespace QuaviLor.Models.Dto
{
    public class ImprimirDto
    {
        public int HandlePedido { get; set; }
        public int HandlePedidoItem { get; set; }
    }
}
