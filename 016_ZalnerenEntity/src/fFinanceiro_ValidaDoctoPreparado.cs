using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFinanceiro_ValidaDoctoPreparado
    {
        /// <summary>The single column of the result row.</summary>
        public fFinanceiro_ValidaDoctoPreparado(int retorno)
        {
            Retorno = retorno;
        }

        public fFinanceiro_ValidaDoctoPreparado()
        {
        }

        public virtual int Retorno { get; set; }
    }
}
