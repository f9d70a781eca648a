using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidasNConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
