/*
 * Its sole member has the value 0, so it is also the default.
 */
using System;

namespace QuaviLor.Models.Enum
{
    public enum TipoImpressoaEnum
    {
        Argox
    }
}
