using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAntNConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoAntNConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoAntNConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
