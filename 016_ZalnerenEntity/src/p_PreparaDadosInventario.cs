using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_PreparaDadosInventario
    {
    }
}
