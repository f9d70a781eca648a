/*
 * Entry point for printing order-item labels. SetTipoImpressora must be called before Gerar, or
 * Gerar throws. When the type is Argox, a new Etiqueta is created for the call and receives the
 * order item, printer and print status.
 */
using System;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Enum;
using QuaviLor.Negocio.Pedidos;

namespace QuaviLor.Negocio.Etiquetas
{
    public class EtiquetaBo : IEtiquetaBo
    {
        private readonly IPedidoBo _pedidoBo;

        private readonly IRepositoryReadOnly<TipoPedido> _repositoryReadOnlyTipoPedido;
    
        private Etiqueta _etiqueta;

        /// <summary>
        /// Null until SetTipoImpressora runs, then kept for every later Gerar on this instance.
        /// </summary>
        private TipoImpressoaEnum? TipoImpressora { get; set; }

        public EtiquetaBo(IPedidoBo pedidoBo, IRepositoryReadOnly<TipoPedido> repositoryReadOnlyTipoPedido)
        {
            _pedidoBo = pedidoBo;

            _repositoryReadOnlyTipoPedido = repositoryReadOnlyTipoPedido;
        }

        public void Gerar(PedidoItem pedidoItem, Impressora impressora, FoodsStatusEtq foodsStatusEtq)
        {
            if (TipoImpressora == null)
            {
                throw new Exception("Não foi definido um tipo de impressora para impressão de etiquetas.");
            }
            
            // Only Argox creates a label generator. Any other type keeps the one from an earlier
            // call.
            if (TipoImpressora == TipoImpressoaEnum.Argox)
            {
                _etiqueta = new Etiqueta();
            }
            
            _etiqueta.Gerar(pedidoItem, impressora,foodsStatusEtq);
        }

        public void SetTipoImpressora(TipoImpressoaEnum tipoImpressora)
        {
            // Sets the type for every later Gerar call until it is set again.
            TipoImpressora = tipoImpressora;
        }
    }
}
