using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoAnt
    {
        public virtual decimal Saldo { get; set; }
    }
}
