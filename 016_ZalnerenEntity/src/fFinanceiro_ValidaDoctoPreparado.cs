using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFinanceiro_ValidaDoctoPreparado
    {
        public virtual int Retorno { get; set; }
    }
}
