/*
 * Wraps a single Grupo2 in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2s
{
    public class EditViewModel
    {
        public Grupo2 Entidade { get; set; }
    }
}
