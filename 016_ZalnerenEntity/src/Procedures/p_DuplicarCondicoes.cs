/*
 * Wraps one int handle, which the constructor stores unchanged and the virtual read-write
 * HANDLE_CONDICOES property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarCondicoes
    {
        private int _handleCondicoes;

        public virtual int HANDLE_CONDICOES { get { return _handleCondicoes; } set { _handleCondicoes = value; } }

        public p_DuplicarCondicoes(int handleCondicoes)
        {
            this._handleCondicoes = handleCondicoes;
        }
    }
}
