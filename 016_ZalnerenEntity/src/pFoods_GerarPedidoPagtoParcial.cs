/*
 * Carries one Int32 given to the constructor and exposed through the virtual HANDLE_PEDIDO
 * property; the value is copied straight into the field with no check, so any Int32 is accepted.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pFoods_GerarPedidoPagtoParcial
    {
        private Int32 handle_pedido;

        public virtual Int32 HANDLE_PEDIDO
        {
            get { return handle_pedido; }
            set { handle_pedido = value; }
        }

        /// <summary>
        /// Parâmetros da procedure pFoods_GerarPedidoPagtoParcial
        /// </summary>
        /// <param name="p_handle">int</param>
        public pFoods_GerarPedidoPagtoParcial(Int32 p_handle)
        {
            handle_pedido = p_handle;
        }
    }
}
