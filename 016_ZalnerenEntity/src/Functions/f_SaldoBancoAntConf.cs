using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoBancoAntConf
    {
        public virtual decimal Saldo { get; set; }
    }
}
