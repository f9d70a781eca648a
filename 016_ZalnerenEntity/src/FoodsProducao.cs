using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsProducao
    {
        public virtual int Handle { get; set; }
        public virtual bool Agrupado { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual string Usuario { get; set; }
        public virtual bool _AuxProc { get; set; }
    }
}
