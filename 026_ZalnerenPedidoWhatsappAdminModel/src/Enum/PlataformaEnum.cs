using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    /// <summary>
    /// Ambas is a separate value, not a flag combination: 1 | 2 equals 3 only by coincidence and
    /// SowZalneren is 4.
    /// </summary>
    public enum PlataformaEnum
    {
        [Description("Nenhuma")]
        Nenhuma = 0,
        [Description("Pedido Whatsapp")]
        PedidoWhatsapp = 1,
        [Description("Cardápio Digital")]
        CardapioDigital = 2,
        [Description("Ambas")]
        Ambas = 3,
        [Description("SowZalneren")]
        SowZalneren = 4
    }
}
