/*
 * Wraps a single Usuario in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Usuarios
{
    public class EditViewModel
    {
        public Usuario Entidade { get; set; }
    }
}
