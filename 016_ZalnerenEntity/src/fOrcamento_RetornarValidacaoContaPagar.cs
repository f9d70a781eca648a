using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_RetornarValidacaoContaPagar
    {
        /// <summary>The single column of the result row.</summary>
        public fOrcamento_RetornarValidacaoContaPagar(string retorno)
        {
            Retorno = retorno;
        }

        public fOrcamento_RetornarValidacaoContaPagar()
        {
        }

        public virtual string Retorno { get; set; }
    }
}
