/*
 * Wraps one int handle, which the constructor stores unchanged and the virtual read-write
 * HANDLE_TIPOPEDIDO property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarTipoPedido
    {
        private int _handleTipoPedido;

        public virtual int HANDLE_TIPOPEDIDO { get { return _handleTipoPedido; } set { _handleTipoPedido = value; } }

        public p_DuplicarTipoPedido(int handleTipoPedido)
        {
            this._handleTipoPedido = handleTipoPedido;
        }
    }
}
