using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidas
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoSaidas(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoSaidas()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
