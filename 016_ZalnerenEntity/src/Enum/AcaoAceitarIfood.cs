/*
 * Four accept actions numbered from one, so zero matches none of them.
 */
using System;

namespace Zalneren.Entity.Enum
{
    public enum AcaoAceitarIfood
    {
        Aceitar = 1,
        Faturar = 2,
        AceitarVisualizar = 3,
        FaturarPagtoOnLine = 4
    }
}
