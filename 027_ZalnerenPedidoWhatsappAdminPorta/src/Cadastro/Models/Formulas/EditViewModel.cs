/*
 * Wraps a single Formula in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Formulas
{
    public class EditViewModel
    {
        public Formula Entidade { get; set; }
    }
}
