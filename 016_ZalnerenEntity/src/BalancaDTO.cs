using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaDTO
    {
        public virtual int Handle { get; set; }
        public virtual Pessoas HandleCliente { get; set; }
        public virtual bool Impresso { get; set; }
        public virtual DateTime Data { get; set; }
    }
}
