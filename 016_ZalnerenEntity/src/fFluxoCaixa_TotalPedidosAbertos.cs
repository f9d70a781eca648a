using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_TotalPedidosAbertos
    {
        public virtual decimal TotalPedidosAbertos { get; set; }
    }
}
