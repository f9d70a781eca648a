using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoFormaPagtoSaidas
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoFormaPagtoSaidas(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoFormaPagtoSaidas()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
