/*
 * Wraps a single GrupoExcecao in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoExcecoes
{
    public class EditViewModel
    {
        public GrupoExcecao Entidade { get; set; }
    }
}
