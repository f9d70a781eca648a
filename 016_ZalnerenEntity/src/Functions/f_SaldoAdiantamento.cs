using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoAdiantamento
    {
        public virtual decimal Saldo { get; set; }
    }
}
