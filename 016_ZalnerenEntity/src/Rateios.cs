using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Rateios
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual Movimentos MovHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
