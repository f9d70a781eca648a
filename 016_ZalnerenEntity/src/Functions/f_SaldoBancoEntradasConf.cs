using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradasConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoEntradasConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoEntradasConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
