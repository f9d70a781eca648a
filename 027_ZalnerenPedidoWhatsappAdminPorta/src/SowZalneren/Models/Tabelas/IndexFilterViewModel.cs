/*
 * Tabela listing filter by code and description; DescriptionAttribute gives each field its label.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Tabelas
{
    public class IndexFilterViewModel
    {
        [Description("Código")]
        public string Codigo { get; set; }

        [Description("Descrição")]
        public string Descricao { get; set; }

    }
}
