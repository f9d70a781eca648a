using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RegioesCidade
    {
        public virtual int Handle { get; set; }
        public virtual decimal ValorFrete { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string Nome { get; set; }
        public virtual SigFiliais FilialHandle { get; set; }
    }
}
