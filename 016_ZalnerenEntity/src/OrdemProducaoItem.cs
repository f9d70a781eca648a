using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrdemProducaoItem
    {
        public virtual int Handle { get; set; }
        public virtual bool Cancelado { get; set; }
        public virtual DateTime? DataProducaoFim { get; set; }
        public virtual DateTime? DataProducaoIni { get; set; }
        public virtual Itens IteHandlePa { get; set; }
        public virtual int? IteHandlePerda { get; set; }
        public virtual int NtaHandleMp { get; set; }
        public virtual int NtaHandlePa { get; set; }
        public virtual int NtaHandlePerda { get; set; }
        public virtual OrdemProducao OprHandle { get; set; }
        public virtual int QtdPerda { get; set; }
        public virtual decimal QtdProduzida { get; set; }
        public virtual int TnoHandleMp { get; set; }
        public virtual int TnoHandlePa { get; set; }
        public virtual int TnoHandlePerda { get; set; }
        public virtual string UsuOperador { get; set; }
    }
}
