using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_LTE_SALDO
    {
        public virtual decimal SALDO { get; set; }
    }
}
