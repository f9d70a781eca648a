using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class vDC_InventarioGeral
    {
    }
}
