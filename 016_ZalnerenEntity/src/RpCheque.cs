using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RpCheque
    {
        public virtual int Handle { get; set; }
        public virtual string Agencia { get; set; }
        public virtual int Banco { get; set; }
        public virtual string Cheque { get; set; }
        public virtual string Conta { get; set; }
        public virtual string Emitente { get; set; }
        public virtual string EmitenteCpfCnpj { get; set; }
        public virtual string EmitenteFone { get; set; }
        public virtual DateTime SituacaoData { get; set; }
        public virtual string Situacao { get; set; }
    }
}
