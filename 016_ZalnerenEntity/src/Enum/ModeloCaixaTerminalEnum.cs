using System;

namespace Zalneren.Entity.Enum
{
    /// <summary>
    /// Values start at 1, so a zero read from storage matches no till mode.
    /// </summary>
    public enum ModeloCaixaTerminalEnum
    {
        Unico = 1,
        Maquina = 2,
        Usuario = 3,
        MaquinaUsuario = 4
    }
}
