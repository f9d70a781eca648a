using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Operacoes
    {
        public virtual int Handle { get; set; }
        public virtual short Codigo { get; set; }
    }
}
