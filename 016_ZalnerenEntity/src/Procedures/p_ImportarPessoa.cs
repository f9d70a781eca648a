/*
 * Wraps one int handle, which the constructor stores and the virtual HANDLE_PESSOA property
 * exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_ImportarPessoa
    {
        private int _handlePessoa;

        public virtual int HANDLE_PESSOA { get { return _handlePessoa; } set { _handlePessoa = value; } }

        public p_ImportarPessoa(int p_handle)
        {
            this._handlePessoa = p_handle;
        }
    }
}
