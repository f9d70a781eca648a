using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidosDTO
    {
        public virtual int Handle { get; set; }
    }
}
