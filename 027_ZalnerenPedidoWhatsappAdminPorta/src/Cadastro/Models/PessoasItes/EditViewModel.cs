/*
 * Wraps a single PessoasItens in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PessoasItes
{
    public class EditViewModel
    {
        public PessoasItens Entidade { get; set; }
    }
}
