using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasLgPctaFin
    {
        public virtual int Handle { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
    }
}
