
/*
 * Holds one int, passed in as p_handle and exposed as the virtual HANDLE_NOTA property; no
 * validation is applied.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_ImportarNFe
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA
        {
            get { return _handleNota; }
            set { _handleNota = value; }
        }

        public p_ImportarNFe
        (
			int p_handle
		)
        {
            _handleNota = p_handle;
        }
    }
}
