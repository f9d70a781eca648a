/*
 * Wraps a single TabelaFreteKm in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.TabelaFreteKms
{
    public class EditViewModel
    {
        public TabelaFreteKm Entidade { get; set; }
    }
}
