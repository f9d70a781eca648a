/*
 * Wraps a single Grupo1 in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo1s
{
    public class EditViewModel
    {
        public Grupo1 Entidade { get; set; }
    }
}
