using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradas
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoEntradas(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoEntradas()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
