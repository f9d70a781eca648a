using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ContratoHonorario
    {
        public virtual int Handle { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual DateTime? DataVencimento { get; set; }
        public virtual int FathHandle { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int LoteProcesso { get; set; }
        public virtual string PesDocumento { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual string PesNome { get; set; }
        public virtual DateTime ProxReajuste { get; set; }
        public virtual string Referencia { get; set; }
        public virtual decimal Total { get; set; }
    }
}
