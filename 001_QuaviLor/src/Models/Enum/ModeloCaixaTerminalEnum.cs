/*
 * Numbered explicitly from 1, so the default value 0 matches no member.
 */
using System;

namespace QuaviLor.Models.Enum
{
    public enum ModeloCaixaTerminalEnum
    {
        Unico = 1,
        Maquina = 2,
        Usuario = 3,
        MaquinaUsuario = 4,
    }
}
