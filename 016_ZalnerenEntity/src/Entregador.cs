using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Entregador
    {
        public virtual int Handle { get; set; }
    }
}
