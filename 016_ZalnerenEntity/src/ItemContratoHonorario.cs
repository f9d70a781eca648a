using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItemContratoHonorario
    {
        public virtual int Handle { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual int FathHandle { get; set; }
        public virtual int FathiHandle { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int IndHandle { get; set; }
        public virtual string IteCodigo { get; set; }
        public virtual string IteDescricao { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual string IteQuantidade { get; set; }
        public virtual decimal IteTotal { get; set; }
        public virtual string IteValor { get; set; }
        public virtual int LoteProcesso { get; set; }
        public virtual string PesDocumento { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual string PesNome { get; set; }
        public virtual DateTime ProxReajuste { get; set; }
        public virtual DateTime? ReajusteData { get; set; }
        public virtual string ReajustePercentual { get; set; }
        public virtual string ReajusteValor { get; set; }
    }
}
