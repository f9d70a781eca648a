using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradas
    {
        public virtual decimal Saldo { get; set; }
    }
}
