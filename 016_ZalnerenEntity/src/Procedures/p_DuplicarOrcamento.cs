
/*
 * Holds one int, HANDLE_ORCAMENTO, stored by the constructor and exposed through a virtual
 * property that derived classes can override.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarOrcamento
    {
        private int _handleOrcamento;

        public virtual int HANDLE_ORCAMENTO
        {
            get { return _handleOrcamento; }
            set { _handleOrcamento = value; }
        }

        public p_DuplicarOrcamento
        (
			int handleOrcamento
		)
        {
            _handleOrcamento = handleOrcamento;
        }
    }
}
