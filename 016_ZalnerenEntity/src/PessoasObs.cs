using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasObs
    {
        public virtual Pessoas PesHandle { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual DateTime Data { get; set; }
    }
}
