/*
 * Wraps a single Cidade in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Cidades
{
    public class EditViewModel
    {
        public Cidade Entidade { get; set; }
    }
}
