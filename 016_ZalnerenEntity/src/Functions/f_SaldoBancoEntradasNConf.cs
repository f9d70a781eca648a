using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoEntradasNConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
