/*
 * Value-type options whose Description and DefaultValue hold identical text, so reading either
 * attribute gives the same label.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum TipoValorEnum
    {
        [Description("Fator")]
        [DefaultValue("Fator")]
        Fator = 0,

        [Description("Último Custo")]
        [DefaultValue("Último Custo")]
        UltimoCusto = 1,

        [Description("Informado")]
        [DefaultValue("Informado")]
        Informado = 2,
    }
}
