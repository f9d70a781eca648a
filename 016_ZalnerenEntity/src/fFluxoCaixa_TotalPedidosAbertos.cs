using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_TotalPedidosAbertos
    {
        /// <summary>The single column of the result row.</summary>
        public fFluxoCaixa_TotalPedidosAbertos(decimal totalPedidosAbertos)
        {
            TotalPedidosAbertos = totalPedidosAbertos;
        }

        public fFluxoCaixa_TotalPedidosAbertos()
        {
        }

        public virtual decimal TotalPedidosAbertos { get; set; }
    }
}
