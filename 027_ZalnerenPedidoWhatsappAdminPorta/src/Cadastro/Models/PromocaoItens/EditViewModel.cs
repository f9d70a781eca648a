/*
 * Wraps a single PromocaoItem in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PromocaoItens
{
    public class EditViewModel
    {
        public PromocaoItem Entidade { get; set; }
    }
}
