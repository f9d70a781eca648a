using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasOtica
    {
        public virtual int Handle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
