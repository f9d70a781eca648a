using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FaturasHonoPessoas
    {
        public virtual int Handle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? DataCancelamento { get; set; }
        public virtual DateTime? DataVenda { get; set; }
        public virtual FaturasHono FathHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
