/*
 * Composition options numbered 0 to 3. Each has a display Description and an upper-case code
 * string in DefaultValue.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum ComposicaoBarraEnum
    {
        [Description("Não")]
        [DefaultValue("NÃO")]
        Nao = 0,

        [Description("Quantidade")]
        [DefaultValue("QUANTIDADE")]
        Quantidade = 1,

        [Description("Valor")]
        [DefaultValue("VALOR")]
        Valor = 2,

        [Description("Balança")]
        [DefaultValue("BALANÇA")]
        Balanca = 3
    }
}
