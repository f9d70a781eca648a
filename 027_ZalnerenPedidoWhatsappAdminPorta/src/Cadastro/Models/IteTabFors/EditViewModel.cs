/*
 * Wraps a single IteTabFor in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.IteTabFors
{
    public class EditViewModel
    {
        public IteTabFor Entidade { get; set; }
    }
}
