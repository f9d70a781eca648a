/*
 * Wraps a single Franquia in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Franquias
{
    public class CreateViewModel
    {
        public Franquia Entidade { get; set; }
    }
}
