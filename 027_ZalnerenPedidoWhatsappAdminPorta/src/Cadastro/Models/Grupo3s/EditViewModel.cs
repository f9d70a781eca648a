/*
 * Wraps a single Grupo3 in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo3s
{
    public class EditViewModel
    {
        public Grupo3 Entidade { get; set; }
    }
}
