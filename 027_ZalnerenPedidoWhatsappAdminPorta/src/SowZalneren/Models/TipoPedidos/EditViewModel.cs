using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.TipoPedidos
{
    /// <summary>
    /// Edit form model for a TipoPedido.
    /// </summary>
    public class EditViewModel
    {
        public TipoPedido Entidade { get; set; }
    }
}
