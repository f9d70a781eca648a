using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaNfeInut
    {
        public virtual int Handle { get; set; }
        public virtual int Ano { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual DateTime DtInutilizacao { get; set; }
        public virtual string Justificativa { get; set; }
        public virtual string Modelo { get; set; }
        public virtual string Motivo { get; set; }
        public virtual int NrFinal { get; set; }
        public virtual int NrInicial { get; set; }
        public virtual string NrProtocolo { get; set; }
        public virtual int Serie { get; set; }
    }
}
