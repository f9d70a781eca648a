using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pPedido_Gerar_OS
    {
    }
}
