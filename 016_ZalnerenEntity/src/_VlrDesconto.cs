using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrDesconto
    {
        public virtual decimal Desconto { get; set; }
    }
}
