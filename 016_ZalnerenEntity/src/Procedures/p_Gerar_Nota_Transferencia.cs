/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_NOTA property reads or
 * replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_Gerar_Nota_Transferencia
    {
        private int _handleNota;

        public virtual int HANDLE_NOTA { get { return _handleNota; } set { _handleNota = value; } }

        public p_Gerar_Nota_Transferencia(int p_handle)
        {
            this._handleNota = p_handle;
        }
    }
}
