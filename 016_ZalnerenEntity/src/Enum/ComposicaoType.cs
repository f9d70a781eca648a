/*
 * Six composition positions numbered one to six, each with several alias names of equal value.
 * Because aliases share a value, ToString on such a value may return any of its names, and a
 * switch cannot list two aliases of one value as separate cases. Compare values, not names. Zero
 * is not a defined member.
 */
using System;

namespace Zalneren.Entity.Enum
{
    public enum ComposicaoType
    {
        Composicao01 = 1,
        Composicao02 = 2,
        Composicao03 = 3,
        Composicao04 = 4,
        Composicao05 = 5,
        Composicao06 = 6,
        // Other names the composition screens use for the same six positions.
        Composicao1 = Composicao01,
        Composicao2 = Composicao02,
        Composicao3 = Composicao03,
        Composicao4 = Composicao04,
        Composicao5 = Composicao05,
        Composicao6 = Composicao06,
        Comp1 = Composicao01,
        Comp2 = Composicao02,
        Comp3 = Composicao03,
        Comp4 = Composicao04,
        Comp5 = Composicao05,
        Comp6 = Composicao06,
        composicao_01 = Composicao01,
        composicao_02 = Composicao02,
        composicao_03 = Composicao03,
        composicao_04 = Composicao04,
        composicao_05 = Composicao05,
        composicao_06 = Composicao06,
        PRIMEIRA = Composicao01,
        SEGUNDA = Composicao02,
        TERCEIRA = Composicao03,
        QUARTA = Composicao04,
        QUINTA = Composicao05,
        SEXTA = Composicao06
    }
}
