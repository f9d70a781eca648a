using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoSaidasConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
