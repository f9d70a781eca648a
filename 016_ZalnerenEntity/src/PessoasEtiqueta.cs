using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasEtiqueta
    {
        public virtual int Handle { get; set; }
        public virtual string Ordem { get; set; }
        public virtual int PecHandle { get; set; }
        public virtual int PesHandle { get; set; }
    }
}
