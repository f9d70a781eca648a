using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaLoteImpressao
    {
        public virtual int Handle { get; set; }
    }
}
