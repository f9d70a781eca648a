/*
 * Wraps a single GrupoFilial in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoFiliais
{
    public class EditViewModel
    {
        public GrupoFilial Entidade { get; set; }
    }
}
