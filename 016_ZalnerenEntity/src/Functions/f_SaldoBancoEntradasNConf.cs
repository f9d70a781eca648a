using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradasNConf
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoEntradasNConf(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoEntradasNConf()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
