using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoAnt
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoFormaPagtoAnt(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoFormaPagtoAnt()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
