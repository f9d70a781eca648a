using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class f_ValidarEstoqueItem
    {
    }
}
