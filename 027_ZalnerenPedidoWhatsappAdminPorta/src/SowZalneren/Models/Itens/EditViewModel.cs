/*
 * Wraps the single Item entity edited by the form.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Itens
{
    public class EditViewModel
    {
        public Item Entidade { get; set; }
    }
}
