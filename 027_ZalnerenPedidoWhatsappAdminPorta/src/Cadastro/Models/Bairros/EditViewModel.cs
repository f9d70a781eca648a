/*
 * Wraps a single Bairro in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Bairros
{
    public class EditViewModel
    {
        public Bairro Entidade { get; set; }
    }
}
