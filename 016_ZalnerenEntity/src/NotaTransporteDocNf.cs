using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocNf
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? DEmi { get; set; }
        public virtual DateTime? DPrev { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string Serie { get; set; }
        public virtual string NDoc { get; set; }
        public virtual string Ncfop { get; set; }
        public virtual string mod { get; set; }
        public virtual string NRoma { get; set; }
        public virtual string NPed { get; set; }
        public virtual decimal Vbc { get; set; }
        public virtual decimal Vicms { get; set; }
        public virtual decimal Vbcst { get; set; }
        public virtual decimal Vst { get; set; }
        public virtual decimal NPeso { get; set; }
        public virtual string Pin { get; set; }
        public virtual decimal VProd { get; set; }
        public virtual decimal Vnf { get; set; }
    }
}
