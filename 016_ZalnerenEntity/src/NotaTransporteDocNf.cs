using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocNf
    {
        public virtual int Handle { get; set; }
        public virtual DateTime DEmi { get; set; }
        public virtual DateTime DPrev { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
    }
}
