using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedListas
    {
        public virtual int Handle { get; set; }
    }
}
