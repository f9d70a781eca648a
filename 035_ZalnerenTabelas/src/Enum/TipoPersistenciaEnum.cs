/*
 * Lists two persistence choices; with no explicit values Frankwork is 0, and so the default, and
 * nHibernate is 1.
 */
using System;

namespace Zalneren.Tabelas.Enum
{
    public enum TipoPersistenciaEnum
    {
        Frankwork,
        nHibernate
    }
}
