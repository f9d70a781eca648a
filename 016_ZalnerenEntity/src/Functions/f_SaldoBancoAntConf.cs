using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAntConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoAntConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoAntConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
