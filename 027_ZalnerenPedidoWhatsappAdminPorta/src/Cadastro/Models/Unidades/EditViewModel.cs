/*
 * Wraps a single Unidade in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Unidades
{
    public class EditViewModel
    {
        public Unidade Entidade { get; set; }
    }
}
