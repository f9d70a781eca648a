/*
 * Wraps the Pessoa shown on the delete page.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas
{
    public class DeleteViewModel
    {
        public Pessoa Entidade { get; set; }
    }
}
