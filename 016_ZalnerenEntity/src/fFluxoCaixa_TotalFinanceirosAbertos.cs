using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_TotalFinanceirosAbertos
    {
        /// <summary>The single column of the result row.</summary>
        public fFluxoCaixa_TotalFinanceirosAbertos(decimal totalContasPagar)
        {
            TotalContasPagar = totalContasPagar;
        }

        public fFluxoCaixa_TotalFinanceirosAbertos()
        {
        }

        public virtual decimal TotalContasPagar { get; set; }
    }
}
