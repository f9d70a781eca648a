using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PdvR04
    {
        public virtual int Handle { get; set; }
        public virtual int HandleNota { get; set; }
    }
}
