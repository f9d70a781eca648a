using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class IndicesVigencia
    {
        public virtual int Handle { get; set; }
        public virtual decimal Percentual { get; set; }
        public virtual Indices IndHandle { get; set; }
        public virtual DateTime VigenciaF { get; set; }
        public virtual DateTime VigenciaI { get; set; }
    }
}
