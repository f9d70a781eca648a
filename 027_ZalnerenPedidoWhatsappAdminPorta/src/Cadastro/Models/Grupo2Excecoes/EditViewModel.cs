/*
 * Wraps a single Grupo2Excecao in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2Excecoes
{
    public class EditViewModel
    {
        public Grupo2Excecao Entidade { get; set; }
    }
}
