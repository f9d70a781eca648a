using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_TotalPedidosAbertos
    {
        public virtual decimal TotalPedidosAbertos { get; set; }
    }
}
