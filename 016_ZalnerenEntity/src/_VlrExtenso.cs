using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrExtenso
    {
    }
}
