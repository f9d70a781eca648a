using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_DuplicarPedido
    {
        /// <summary>The single column of the result row.</summary>
        public p_DuplicarPedido(int hANDLE_PEDIDO)
        {
            HANDLE_PEDIDO = hANDLE_PEDIDO;
        }

        public p_DuplicarPedido()
        {
        }

        public virtual int HANDLE_PEDIDO { get; set; }
    }
}
