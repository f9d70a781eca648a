/*
 * Wraps one int handle, which the constructor stores unchanged and the virtual read-write
 * HANDLE_TRIBUTACAO_FORMULA property exposes to callers.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarTributacaoFormula
    {
        private int _handleTributacaoFormula;

        public virtual int HANDLE_TRIBUTACAO_FORMULA { get { return _handleTributacaoFormula; } set { _handleTributacaoFormula = value; } }

        public p_DuplicarTributacaoFormula(int handleTributacaoFormula)
        {
            this._handleTributacaoFormula = handleTributacaoFormula;
        }
    }
}
