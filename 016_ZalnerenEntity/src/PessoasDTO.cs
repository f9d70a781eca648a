using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasDTO
    {
        public virtual bool Ativo { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Nome { get; set; }
    }
}
