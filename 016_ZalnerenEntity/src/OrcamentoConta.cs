using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrcamentoConta
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual LgPlanoctas CtaHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Orcamento OrcHandle { get; set; }
        public virtual decimal ValorLimite { get; set; }
    }
}
