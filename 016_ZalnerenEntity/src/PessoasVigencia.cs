using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasVigencia
    {
        public virtual int Handle { get; set; }
        public virtual bool Ativa { get; set; }
        public virtual DateTime DtFinal { get; set; }
        public virtual DateTime DtInicial { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
