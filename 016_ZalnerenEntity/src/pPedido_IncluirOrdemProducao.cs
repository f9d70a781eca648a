using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Keeps one production-order handle unchanged; the setter lets the same instance be reused for
    /// another order.
    /// </summary>
    [Serializable]
    public class pPedido_IncluirOrdemProducao
    {
        private Int32 handle_ordem_producao;

        public virtual Int32 HANDLE_ORDEM_PRODUCAO
        {
            get { return handle_ordem_producao; }
            set { handle_ordem_producao = value; }
        }

        /// <summary>
        /// Parâmetros da procedure Pedido_IncluirOrdemProducao
        /// </summary>
        /// <param name="p_handle">Handle da Ordem de Produção</param>
        public pPedido_IncluirOrdemProducao(Int32 p_handle)
        {
            handle_ordem_producao = p_handle;
        }
    }
}
