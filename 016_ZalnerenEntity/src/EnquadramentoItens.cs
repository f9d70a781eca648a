using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class EnquadramentoItens
    {
        public virtual int Handle { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual int IteHandleF { get; set; }
        public virtual Itens IteHandleI { get; set; }
        public virtual LgCentcust LgCcHandle { get; set; }
        public virtual LgPlanoctas LgPctaAp { get; set; }
        public virtual LgPlanoctas LgPctaAv { get; set; }
        public virtual LgPlanoctas LgPctaFinAp { get; set; }
        public virtual LgPlanoctas LgPctaFinAv { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFin { get; set; }
    }
}
