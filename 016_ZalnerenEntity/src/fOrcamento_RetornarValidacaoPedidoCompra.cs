using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_RetornarValidacaoPedidoCompra
    {
        /// <summary>The single column of the result row.</summary>
        public fOrcamento_RetornarValidacaoPedidoCompra(string retorno)
        {
            Retorno = retorno;
        }

        public fOrcamento_RetornarValidacaoPedidoCompra()
        {
        }

        public virtual string Retorno { get; set; }
    }
}
