/*
 * Wraps a single Condicao in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Condicoes
{
    public class EditViewModel
    {
        public Condicao Entidade { get; set; }
    }
}
