using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LoteRp
    {
        public virtual int Handle { get; set; }
        public virtual Lotes LotHandle { get; set; }
        public virtual Recpag RPHandle { get; set; }
        public virtual string Situacao { get; set; }
        public virtual DateTime SituacaoData { get; set; }
    }
}
