/*
 * Three license types; Demonstracao is zero, so it is the default.
 */
using System;

namespace Zalneren.Entity.Enum
{
    public enum TipoLicencaEnum
    {
        Demonstracao = 0,
        Consulta = 1,
        Mensalidade = 2
    }
}
