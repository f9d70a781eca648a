/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_TIPONOTA property
 * reads or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarTipoNota
    {
        private int _handleTipoNota;

        public virtual int HANDLE_TIPONOTA { get { return _handleTipoNota; } set { _handleTipoNota = value; } }

        public p_DuplicarTipoNota(int handleTipoNota)
        {
            this._handleTipoNota = handleTipoNota;
        }
    }
}
