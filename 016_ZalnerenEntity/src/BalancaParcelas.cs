using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaParcelas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime DataVencimento { get; set; }
        public virtual Balanca HandleBalanca { get; set; }
        public virtual TipoDocumento HandleTipoDocumento { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
