using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class ZTabelas
    {
        public virtual int Base { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Tabela { get; set; }
        public virtual int Ultimoregistro { get; set; }
    }
}
