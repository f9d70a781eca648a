using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Lotes
    {
        public virtual int Handle { get; set; }
        public virtual int Quantidade { get; set; }
        public virtual string Situacao { get; set; }
        public virtual DateTime SituacaoData { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
