using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RegioesCidade
    {
        public virtual int Handle { get; set; }
    }
}
