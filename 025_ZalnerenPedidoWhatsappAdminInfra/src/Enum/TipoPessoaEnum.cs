/*
 * Legal or natural person, with a one-letter J or F code in DefaultValue.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum TipoPessoaEnum
    {
        [Description("Júridica")]
        [DefaultValue("J")]
        Juridica = 0,

        [Description("Física")]
        [DefaultValue("F")]
        Fisica = 1
    }
}
