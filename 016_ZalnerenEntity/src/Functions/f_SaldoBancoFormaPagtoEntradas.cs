using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoEntradas
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoFormaPagtoEntradas(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoFormaPagtoEntradas()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
