using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAnt
    {
        public virtual decimal Saldo { get; set; }
    }
}
