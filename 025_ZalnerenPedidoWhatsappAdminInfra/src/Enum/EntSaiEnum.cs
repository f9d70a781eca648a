/*
 * Entry or exit direction, with display text and an E or S code in DefaultValue.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum EntSaiEnum
    {
        [Description("Entrada")]
        [DefaultValue("E")]
        Entrada = 0,

        [Description("Saída")]
        [DefaultValue("S")]
        Saida = 1
    }
}
