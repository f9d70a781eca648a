using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Balanca
    {
        public virtual int Handle { get; set; }
        public virtual bool El { get; set; }
        public virtual string Elu { get; set; }
        public virtual BalancaStatus HandleBalancaStatus { get; set; }
        public virtual int HandleNotas { get; set; }
    }
}
