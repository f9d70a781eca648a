using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_TotalPedidosAbertos
    {
        /// <summary>The single column of the result row.</summary>
        public fOrcamento_TotalPedidosAbertos(decimal totalPedidosAbertos)
        {
            TotalPedidosAbertos = totalPedidosAbertos;
        }

        public fOrcamento_TotalPedidosAbertos()
        {
        }

        public virtual decimal TotalPedidosAbertos { get; set; }
    }
}
