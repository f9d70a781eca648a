using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Campanha
    {
        public virtual int Handle { get; set; }
        public virtual string AssuntoEmail { get; set; }
        public virtual DateTime? DataFinal { get; set; }
        public virtual DateTime? DataInicial { get; set; }
        public virtual CupomDesconto HandleCupomDesconto { get; set; }
        public virtual byte[] Image { get; set; }
        public virtual string MensagemEmail { get; set; }
        public virtual string Nome { get; set; }
    }
}
