using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocNfe
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? DPrev { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
        public virtual string Chave { get; set; }
        public virtual string Pin { get; set; }
    }
}
