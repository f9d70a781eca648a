/*
 * Holds one int handle, which the constructor stores and the virtual read-write HANDLE_PEDIDO
 * property exposes unchanged.
 */
namespace Zalneren.Entity.Procedures
{
    public class pCotacao_Gerar_Pedido
    {
        private int _handlePedido;

        public virtual int HANDLE_PEDIDO { get { return _handlePedido; } set { _handlePedido = value; } }

        public pCotacao_Gerar_Pedido(int p_handle)
        {
            this._handlePedido = p_handle;
        }
    }
}
