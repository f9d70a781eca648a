/*
 * Order update request: user, order, group and item handles, status as text, destination, and
 * whether pending products should print.
 */
namespace QuaviLor.Models.Dto
{
    public class PedidoAtualizarDto
    {
        public int HandleUsuario { get; set; }

        public int HandlePedido { get; set; }

        public int HandleGrupo3 { get; set; }

        public int HandlePedidoItem { get; set; }

        public string Status { get; set; }

        public int Destino { get; set; }

        public bool ehParaImprimirProdutosPendentes { get; set; }
    }
}
