using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_DuplicarPedido
    {
        public virtual int HANDLE_PEDIDO { get; set; }
    }
}
