using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tipodado
    {
        public virtual int Handle { get; set; }
    }
}
