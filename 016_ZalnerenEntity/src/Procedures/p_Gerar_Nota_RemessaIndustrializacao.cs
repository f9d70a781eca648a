
/*
 * Holds one int, taken as p_handle by the constructor and exposed as the virtual HANDLE_NOTA
 * property; the value is stored exactly as given.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_Gerar_Nota_RemessaIndustrializacao
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA
        {
            get { return _handleNota; }
            set { _handleNota = value; }
        }

        public p_Gerar_Nota_RemessaIndustrializacao
        (
			int p_handle
		)
        {
            _handleNota = p_handle;
        }
    }
}
