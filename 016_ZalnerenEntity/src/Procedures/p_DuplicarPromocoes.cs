
/*
 * Holds one int, passed in as p_handle and exposed as the virtual HANDLE_PROMOCOES property, which
 * a derived class may override.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarPromocoes
    {
        private int _handlePromocoes;

        public virtual int HANDLE_PROMOCOES
        {
            get { return _handlePromocoes; }
            set { _handlePromocoes = value; }
        }

        public p_DuplicarPromocoes
        (
			int p_handle
		)
        {
            _handlePromocoes = p_handle;
        }
    }
}
