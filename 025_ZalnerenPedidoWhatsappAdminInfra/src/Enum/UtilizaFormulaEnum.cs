/*
 * Formula source options, each with a display Description and a one-character code in
 * DefaultValue. UltimoCusto's code is the accented Ú.
 */
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Enum
{
    public enum UtilizaFormulaEnum
    {
        [Description("Fator")]
        [DefaultValue("F")]
        Fator = 0,

        [Description("Custo Médio")]
        [DefaultValue("C")]
        CustoMedio = 1,

        [Description("Preço Fornecedor")]
        [DefaultValue("P")]
        PrecoFornecedor = 2,

        [Description("Último Custo")]
        [DefaultValue("Ú")]
        UltimoCusto = 3
    }
}
