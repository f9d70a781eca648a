using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasOtica
    {
        public virtual int Handle { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string DnpOd { get; set; }
        public virtual string DnpOe { get; set; }
        public virtual decimal OdEsfLonge { get; set; }
        public virtual decimal OeEsfLonge { get; set; }
        public virtual decimal OdCilLonge { get; set; }
        public virtual decimal OeCilLonge { get; set; }
        public virtual string EixoOdLonge { get; set; }
        public virtual string EixoOeLonge { get; set; }
        public virtual decimal AdicaoOd { get; set; }
        public virtual decimal AdicaoOe { get; set; }
        public virtual string Marca { get; set; }
        public virtual string Referencia { get; set; }
        public virtual string Cor { get; set; }
        public virtual string Lente { get; set; }
        public virtual string LenteContato { get; set; }
        public virtual string Observacao { get; set; }
    }
}
