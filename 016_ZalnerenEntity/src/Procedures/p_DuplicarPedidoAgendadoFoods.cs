
/*
 * Wraps one int, passed in as p_handle and stored as HANDLE_PEDIDO behind a virtual property; the
 * value is kept without any check.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarPedidoAgendadoFoods
    {
        private int _handlePedido;

        public virtual int HANDLE_PEDIDO
        {
            get { return _handlePedido; }
            set { _handlePedido = value; }
        }

        public p_DuplicarPedidoAgendadoFoods
        (
			int p_handle
		)
        {
            _handlePedido = p_handle;
        }
    }
}
