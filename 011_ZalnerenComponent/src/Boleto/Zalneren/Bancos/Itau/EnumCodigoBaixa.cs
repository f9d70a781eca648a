/*
 * Names the settle-and-return choices, and each value's trailing comment gives its one-character
 * code.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    public enum EnumCodigoBaixa
    {
        BaixarDevolver05 = 2, //'2'

        BaixarDevolver30 = 3, //'3'

        BaixarDevolver10 = 6, //'6'

        BaixarDevolver15 = 7, //'7'

        BaixarDevolver20 = 8, //'8'

        /// <summary>
        /// From here on the paired codes are letters rather than digits, so writing out the number,
        /// such as 11, does not give the code 'B'.
        /// </summary>
        BaixarDevolver25 = 11, //'B'

        BaixarDevolver35 = 12, //'C'

        BaixarDevolver40 = 13, //'D'

        BaixarDevolver45 = 14, //'E'

        BaixarDevolver50 = 15, //'F'

        BaixarDevolver55 = 16, //'G'

        BaixarDevolver60 = 17, //'H'

        BaixarDevolver90 = 18, //'K'
    }
}
