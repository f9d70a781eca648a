using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RpSubstituicaoMovto
    {
        public virtual int Handle { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual LgPlanoctas LgPctaHandleFin { get; set; }
        public virtual int MovHandle { get; set; }
        public virtual RpSubstituicao RpsHandle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
