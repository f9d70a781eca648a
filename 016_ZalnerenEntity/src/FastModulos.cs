using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FastModulos
    {
        public virtual int Handle { get; set; }
        public virtual string NomeModulo { get; set; }
    }
}
