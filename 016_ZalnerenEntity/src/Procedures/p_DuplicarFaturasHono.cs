
/*
 * Holds one int, HANDLE_CONTRATO, set by the constructor and exposed through a virtual property
 * that a derived class may override.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarFaturasHono
    {
        private int _handleContrato;

        public virtual int HANDLE_CONTRATO
        {
            get { return _handleContrato; }
            set { _handleContrato = value; }
        }

        public p_DuplicarFaturasHono
        (
			int handleContrato
		)
        {
            _handleContrato = handleContrato;
        }
    }
}
