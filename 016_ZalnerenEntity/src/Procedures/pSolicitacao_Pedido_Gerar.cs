/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_PEDIDO property reads
 * or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class pSolicitacao_Pedido_Gerar
    {
        private int _handlepedido;

        public virtual int HANDLE_PEDIDO { get { return _handlepedido; } set { _handlepedido = value; } }

        public pSolicitacao_Pedido_Gerar(int handlePedido)
        {
            this._handlepedido = handlePedido;
        }
    }
}
