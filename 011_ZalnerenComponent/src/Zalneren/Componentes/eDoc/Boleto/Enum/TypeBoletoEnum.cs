using System;

namespace Zalneren.Componentes.eDoc.Boleto.Enum
{
    /// <summary>
    /// Slip engine; Zalneren is 0 and is the default value of the enum.
    /// </summary>
    public enum TypeBoletoEnum
    {
        Zalneren = 0,
        ACBrLib
    }
}
