using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_RetornarValidacaoPedidoCompra
    {
        public virtual string Retorno { get; set; }
    }
}
