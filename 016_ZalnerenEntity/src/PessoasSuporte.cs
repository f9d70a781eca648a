using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasSuporte
    {
        public virtual int Handle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
