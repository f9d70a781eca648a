/*
 * Lists the three actions for a repeated item, ignore, warn or block, stored as 0, 1 and 2.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum AcaoRepetirItemEnum
    {
        [Description("Ignorar")]
        Ignorar = 0,

        [Description("Avisar")]
        Avisar = 1,

        [Description("Bloquear")]
        Bloquear = 2
    }
}
