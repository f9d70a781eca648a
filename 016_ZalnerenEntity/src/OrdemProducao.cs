using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrdemProducao
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime? DataLancamento { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string IteDescricaoLongaPa { get; set; }
        public virtual string IteDescricaoPa { get; set; }
        public virtual Itens IteHandlePa { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual int QtdProduzida { get; set; }
        public virtual int QtdSolicitada { get; set; }
        public virtual string Status { get; set; }
        public virtual string IteDescLonga1 { get; set; }
        public virtual string IteDescLonga2 { get; set; }
        public virtual string IteDescLonga3 { get; set; }
        public virtual string IteDescLonga4 { get; set; }
        public virtual string IteDescLonga5 { get; set; }
        public virtual string IteDescLonga6 { get; set; }
        public virtual decimal QtdPerda { get; set; }
    }
}
