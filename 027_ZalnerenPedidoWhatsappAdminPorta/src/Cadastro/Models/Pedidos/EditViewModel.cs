/*
 * Wraps a single Pedido in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Pedidos
{
    public class EditViewModel
    {
        public Pedido Entidade { get; set; }
    }
}
