/*
 * Wraps the single Tabela entity edited by the form.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Tabelas
{
    public class EditViewModel
    {
        public Tabela Entidade { get; set; }
    }
}
