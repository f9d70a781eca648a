using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidas
    {
        public virtual decimal Saldo { get; set; }
    }
}
