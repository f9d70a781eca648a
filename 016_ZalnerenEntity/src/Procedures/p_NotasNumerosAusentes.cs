/*
 * Wraps one int, which the constructor stores and the virtual read-write NUMERO property exposes.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_NotasNumerosAusentes
    {
        private int _numero;

        public virtual int NUMERO { get { return _numero; } set { _numero = value; } }

        public p_NotasNumerosAusentes(int numero)
        {
            this._numero = numero;
        }
    }
}
