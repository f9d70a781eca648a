using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrMulta
    {
        public virtual decimal Multa { get; set; }
    }
}
