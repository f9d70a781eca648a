using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_DuplicarPedido
    {
    }
}
