/*
 * Wraps one string, which the constructor stores and the virtual read-write linha property
 * exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_Impressao_Cheque
    {
        private string _linha;

        public virtual string linha { get { return _linha; } set { _linha = value; } }

        public p_Impressao_Cheque(string linha)
        {
            this._linha = linha;
        }
    }
}
