using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Equipamento
    {
        public virtual int Handle { get; set; }
        public virtual LgPlanoctas CtaCtbDespesa { get; set; }
        public virtual LgPlanoctas CtaCtbReceita { get; set; }
        public virtual LgPlanoctas CtaFinDespesa { get; set; }
        public virtual LgPlanoctas CtaFinReceita { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Marcas HandleMarca { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual string Modelo { get; set; }
        public virtual string Npatrimonio { get; set; }
        public virtual string Serie { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string NumeroIpem { get; set; }
        public virtual string Portaria { get; set; }
        public virtual string Placa { get; set; }
        public virtual string TipoMedidor { get; set; }
    }
}
