using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Baixas
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Recpag RPHandle { get; set; }
        public virtual RecpagLote RpltHandle { get; set; }
        public virtual decimal Total { get; set; }
        public virtual string ChRec { get; set; }
        public virtual string Banco { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal VlrJuro { get; set; }
        public virtual decimal VlrMulta { get; set; }
        public virtual decimal VlrDesc { get; set; }
        public virtual string HisComplemento { get; set; }
    }
}
