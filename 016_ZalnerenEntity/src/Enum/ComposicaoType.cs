using System;

namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Values start at 1; zero means none is set.
    /// </summary>
    public enum ComposicaoType
    {
        Composicao01 = 1,
        Composicao02 = 2,
        Composicao03 = 3,
        Composicao04 = 4,
        Composicao05 = 5,
        Composicao06 = 6
    }
}
