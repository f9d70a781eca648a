using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RpSubstituicao
    {
        public virtual int Handle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime Hora { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual decimal Total { get; set; }
        public virtual string Usuario { get; set; }
    }
}
