using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoEntradas
    {
        public virtual decimal Saldo { get; set; }
    }
}
