using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAnt
    {
        /// <summary>The single column of the result row.</summary>
        public f_SaldoBancoAnt(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_SaldoBancoAnt()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
