using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsStatusEtq
    {
        public virtual int Handle { get; set; }
    }
}
