/*
 * Wraps the single Condicao entity edited by the form.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Condicoes
{
    public class EditViewModel
    {
        public Condicao Entidade { get; set; }
    }
}
