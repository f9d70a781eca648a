/*
 * Wraps a single Item in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Itens
{
    public class EditViewModel
    {
        public Item Entidade { get; set; }
    }
}
