/*
 * Wraps one int handle, which the constructor stores unchanged and the virtual read-write
 * HANDLE_FORMATO property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarFormatoPedido
    {
        private int _handleFormato;

        public virtual int HANDLE_FORMATO { get { return _handleFormato; } set { _handleFormato = value; } }

        public p_DuplicarFormatoPedido(int handleFormato)
        {
            this._handleFormato = handleFormato;
        }
    }
}
