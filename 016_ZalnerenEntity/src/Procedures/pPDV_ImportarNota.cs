/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_NOTA property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class pPDV_ImportarNota
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA { get { return _handleNota; } set { _handleNota = value; } }

        public pPDV_ImportarNota(int p_handle)
        {
            this._handleNota = p_handle;
        }
    }
}
