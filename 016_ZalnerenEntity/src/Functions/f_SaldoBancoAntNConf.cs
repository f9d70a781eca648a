using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAntNConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
