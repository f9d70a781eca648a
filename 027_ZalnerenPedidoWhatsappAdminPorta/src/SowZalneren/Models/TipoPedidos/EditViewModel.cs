using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.TipoPedidos
{
    /// <summary>
    /// Edit form model; its Entidade is typed as Item.
    /// </summary>
    public class EditViewModel
    {
        public Item Entidade { get; set; }
    }
}
