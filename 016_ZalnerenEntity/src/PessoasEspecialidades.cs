using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasEspecialidades
    {
        public virtual int Handle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual Especialidades EspHandle { get; set; }
    }
}
