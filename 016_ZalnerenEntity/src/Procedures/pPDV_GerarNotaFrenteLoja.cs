/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_NOTAS property reads
 * or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class pPDV_GerarNotaFrenteLoja
    {
        private int _handleNota;

        public virtual int HANDLE_NOTAS { get { return _handleNota; } set { _handleNota = value; } }

        public pPDV_GerarNotaFrenteLoja(int p_handle)
        {
            this._handleNota = p_handle;
        }
    }
}
