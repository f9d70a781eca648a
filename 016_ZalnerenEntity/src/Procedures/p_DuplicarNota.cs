/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_NOTA property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarNota
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA { get { return _handleNota; } set { _handleNota = value; } }

        public p_DuplicarNota(int p_handle)
        {
            this._handleNota = p_handle;
        }
    }
}
