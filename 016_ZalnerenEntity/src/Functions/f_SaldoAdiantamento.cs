using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoAdiantamento
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoAdiantamento(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoAdiantamento()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
