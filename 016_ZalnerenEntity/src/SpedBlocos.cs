using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedBlocos
    {
        public virtual int Handle { get; set; }
    }
}
