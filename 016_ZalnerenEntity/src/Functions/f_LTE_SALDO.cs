using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_LTE_SALDO
    {
        /// <summary>The single column of the result row.</summary>
        public f_LTE_SALDO(decimal sALDO)
        {
            SALDO = sALDO;
        }

        public f_LTE_SALDO()
        {
        }

        public virtual decimal SALDO { get; set; }
    }
}
