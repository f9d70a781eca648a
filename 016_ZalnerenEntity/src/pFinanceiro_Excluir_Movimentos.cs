/*
 * Holds one String from the constructor; RETORNO reads or replaces it, and a null argument is
 * stored unchanged.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pFinanceiro_Excluir_Movimentos
    {
        private String _retorno;

        public virtual String RETORNO
        {
            get { return _retorno; }
            set { _retorno = value; }
        }

        public pFinanceiro_Excluir_Movimentos(String retorno)
        {
            _retorno = retorno;
        }
    }
}
