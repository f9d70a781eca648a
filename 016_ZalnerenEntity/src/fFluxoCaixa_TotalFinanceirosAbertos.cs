using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_TotalFinanceirosAbertos
    {
        public virtual decimal TotalContasPagar { get; set; }
    }
}
