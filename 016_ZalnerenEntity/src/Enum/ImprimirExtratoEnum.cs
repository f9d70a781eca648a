using System;

namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Zero is NaoImprimir, so an unset value prints nothing.
    /// </summary>
    public enum ImprimirExtratoEnum
    {
        NaoImprimir = 0,
        Imprimir = 1,
        PedirConfirmacao = 2
    }
}
