using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocOutros
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? DEmi { get; set; }
        public virtual DateTime? DPrev { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string TpDoc { get; set; }
        public virtual string _TpDoc_Descricao { get; set; }
        public virtual string DescOutros { get; set; }
        public virtual string NDoc { get; set; }
        public virtual decimal VDocFisc { get; set; }
    }
}
