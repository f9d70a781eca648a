using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasParametrosTrade
    {
        public virtual int Handle { get; set; }
        public virtual Pessoas Pessoa { get; set; }
    }
}
