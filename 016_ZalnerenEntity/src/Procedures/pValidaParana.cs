/*
 * Wraps one string, which the constructor stores and the virtual read-write Linha property
 * exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class pValidaParana
    {
        private string _linha;

        public virtual string Linha { get { return _linha; } set { _linha = value; } }

        public pValidaParana(string linha)
        {
            this._linha = linha;
        }
    }
}
