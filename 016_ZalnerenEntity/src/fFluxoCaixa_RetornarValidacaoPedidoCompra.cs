using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_RetornarValidacaoPedidoCompra
    {
        /// <summary>The single column of the result row.</summary>
        public fFluxoCaixa_RetornarValidacaoPedidoCompra(string retorno)
        {
            Retorno = retorno;
        }

        public fFluxoCaixa_RetornarValidacaoPedidoCompra()
        {
        }

        public virtual string Retorno { get; set; }
    }
}
