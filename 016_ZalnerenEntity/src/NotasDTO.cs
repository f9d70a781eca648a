using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotasDTO
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? CancData { get; set; }
        public virtual DateTime? DataEmissao { get; set; }
        public virtual string EntSai { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual short ModeloDocto { get; set; }
        public virtual string NfOrigem { get; set; }
        public virtual string NfeStatus { get; set; }
        public virtual int Numero { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Serie { get; set; }
    }
}
