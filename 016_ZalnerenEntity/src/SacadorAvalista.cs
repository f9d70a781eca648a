using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SacadorAvalista
    {
        public virtual int Handle { get; set; }
        public virtual string CpfCnpj { get; set; }
        public virtual string Nome { get; set; }
    }
}
