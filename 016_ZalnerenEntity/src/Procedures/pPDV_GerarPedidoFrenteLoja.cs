/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_PEDIDO property reads
 * or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class pPDV_GerarPedidoFrenteLoja
    {
        private int _handlePedido;

        public virtual int HANDLE_PEDIDO { get { return _handlePedido; } set { _handlePedido = value; } }

        public pPDV_GerarPedidoFrenteLoja(int p_handle)
        {
            this._handlePedido = p_handle;
        }
    }
}
