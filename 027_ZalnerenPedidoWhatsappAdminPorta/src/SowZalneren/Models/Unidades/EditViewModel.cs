/*
 * Wraps the single Unidade entity edited by the form.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Unidades
{
    public class EditViewModel
    {
        public Unidade Entidade { get; set; }
    }
}
