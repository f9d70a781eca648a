using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_RetornarValidacaoContaPagar
    {
        public virtual string Retorno { get; set; }
    }
}
