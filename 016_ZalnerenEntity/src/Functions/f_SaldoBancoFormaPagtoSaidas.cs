using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoSaidas
    {
        public virtual decimal Saldo { get; set; }
    }
}
