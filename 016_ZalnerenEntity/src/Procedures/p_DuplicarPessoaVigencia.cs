/*
 * Wraps one int handle, which the constructor stores and the virtual VIG_HANDLE property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarPessoaVigencia
    {
        private int _vigHandle;

        public virtual int VIG_HANDLE { get { return _vigHandle; } set { _vigHandle = value; } }

        public p_DuplicarPessoaVigencia(int handle)
        {
            this._vigHandle = handle;
        }
    }
}
