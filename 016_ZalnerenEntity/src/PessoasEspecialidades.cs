using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasEspecialidades
    {
        public virtual int Handle { get; set; }
    }
}
