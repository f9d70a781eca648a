using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrdemFracionamentoItem
    {
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime DataValidade { get; set; }
        public virtual OrdemFracionamento FtoHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual int LteHandle { get; set; }
        public virtual decimal QuantidadeInformada { get; set; }
        public virtual decimal QuantidadePadrao { get; set; }
        public virtual int Seq { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
