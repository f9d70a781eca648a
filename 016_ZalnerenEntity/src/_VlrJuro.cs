using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrJuro
    {
        public virtual decimal Juro { get; set; }
    }
}
