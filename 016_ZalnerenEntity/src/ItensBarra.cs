using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensBarra
    {
        public virtual int Handle { get; set; }
        public virtual string CodigoBarra { get; set; }
        public virtual int HandleItem { get; set; }
        public virtual bool Padrao { get; set; }
        public virtual decimal? PercAcrescDesc { get; set; }
        public virtual decimal? QtdEmbalagem { get; set; }
        public virtual Unidades Unidade { get; set; }
    }
}
