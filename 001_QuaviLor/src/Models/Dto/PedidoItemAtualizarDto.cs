/*
 * Item update request: acting user, item handle, status as text and destination.
 */
namespace QuaviLor.Models.Dto
{
    public class PedidoItemAtualizarDto
    {
        public int HandleUsuario { get; set; }

        public int HandlePedidoItem { get; set; }

        public string Status { get; set; }

        public int Destino { get; set; }
    }
}
