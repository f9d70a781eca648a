using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_TotalFinanceirosAbertos
    {
        /// <summary>The single column of the result row.</summary>
        public fOrcamento_TotalFinanceirosAbertos(decimal totalContasPagar)
        {
            TotalContasPagar = totalContasPagar;
        }

        public fOrcamento_TotalFinanceirosAbertos()
        {
        }

        public virtual decimal TotalContasPagar { get; set; }
    }
}
