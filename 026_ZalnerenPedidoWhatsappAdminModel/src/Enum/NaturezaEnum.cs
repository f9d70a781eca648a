/*
 * Credit or debit nature, numbered from 1, so zero has no named member.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum NaturezaEnum
    {
        [Description("Credora")]
        Credora = 1,
        [Description("Devedora")]
        Devedora = 2
    }
}
