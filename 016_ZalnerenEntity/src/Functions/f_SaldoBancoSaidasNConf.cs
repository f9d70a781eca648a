using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidasNConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoSaidasNConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoSaidasNConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
