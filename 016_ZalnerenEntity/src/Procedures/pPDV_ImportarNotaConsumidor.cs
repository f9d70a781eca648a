/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_NOTA property reads or
 * replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class pPDV_ImportarNotaConsumidor
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA { get { return _handleNota; } set { _handleNota = value; } }

        public pPDV_ImportarNotaConsumidor(int p_handle)
        {
            this._handleNota = p_handle;
        }
    }
}
