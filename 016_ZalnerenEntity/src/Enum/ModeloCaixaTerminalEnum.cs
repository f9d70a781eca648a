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
        MaquinaUsuario = 4,
        // Other names the terminal code uses for the same four models.
        CAIXA_POR_BANCO = Unico,
        CAIXA_POR_MAQUINA = Maquina,
        CAIXA_POR_USUARIO = Usuario,
        CAIXA_POR_MAQUINA_USUARIO = MaquinaUsuario,
        CTF100 = Unico,
        CTF200 = Maquina,
        CTF300 = Usuario,
        CTF400 = MaquinaUsuario
    }
}
