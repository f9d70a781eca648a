/*
 * Wraps a single stock record for an edit view.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Estoques
{
    public class EditViewModel
    {
        public Estoque Entidade { get; set; }
    }
}
