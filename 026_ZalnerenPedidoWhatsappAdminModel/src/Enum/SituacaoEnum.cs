/*
 * Order situations with display labels; values jump from 1 to 7, so they are not contiguous.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum SituacaoEnum
    {
        [Description("Em digitação")]
        EmDigitacao = 0,
        [Description("Finalizado")]
        Finalizado = 1,
        [Description("Orçamento")]
        Orcamento = 7
    }
}
