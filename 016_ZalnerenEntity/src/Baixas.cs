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
    }
}
