/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_FORMATO property reads
 * or replaces.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarFormatoNota
    {
        private int _handleFormato;

        public virtual int HANDLE_FORMATO { get { return _handleFormato; } set { _handleFormato = value; } }

        public p_DuplicarFormatoNota(int handleFormato)
        {
            this._handleFormato = handleFormato;
        }
    }
}
