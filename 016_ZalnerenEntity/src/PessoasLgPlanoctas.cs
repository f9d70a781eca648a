using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasLgPlanoctas
    {
        public virtual int Handle { get; set; }
        public virtual LgPlanoctas LgPctaHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string Tipo { get; set; }
    }
}
