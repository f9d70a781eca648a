using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Acumuladores
    {
        public virtual int Handle { get; set; }
    }
}
