using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradasConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
