/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_SPEDLOTE property
 * reads or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarSpedLote
    {
        private int _handleSpedLote;

        public virtual int HANDLE_SPEDLOTE { get { return _handleSpedLote; } set { _handleSpedLote = value; } }

        public p_DuplicarSpedLote(int handleSpedLote)
        {
            this._handleSpedLote = handleSpedLote;
        }
    }
}
