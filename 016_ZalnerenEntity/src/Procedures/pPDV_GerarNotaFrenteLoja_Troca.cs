
/*
 * Wraps one int, passed in as p_handle and exposed as the virtual HANDLE_NOTAS property; nothing
 * checks the value.
 */
namespace Zalneren.Entity.Procedures
{
    public class pPDV_GerarNotaFrenteLoja_Troca
    {
        private int _handleNota;

        public virtual int HANDLE_NOTAS
        {
            get { return _handleNota; }
            set { _handleNota = value; }
        }

        public pPDV_GerarNotaFrenteLoja_Troca
        (
			int p_handle
		)
        {
            _handleNota = p_handle;
        }
    }
}
