using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidasConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoSaidasConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoSaidasConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
