using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;

namespace Zalneren.Integracao.Foods.Solucoes
{
    /// <summary>
    /// Base for platform integrations: every operation is virtual and returns an empty result, so a
    /// subclass overrides only the calls its platform supports and callers may invoke any of them
    /// safely.
    /// </summary>
    public abstract class AbstractGerenciador
    {
        #region Atributos
        /// <summary>
        /// Created by this constructor; subclasses may replace it per call to get a fresh
        /// repository.
        /// </summary>
        protected EntityManagerBLL _repositorio;
        /// <summary>
        /// Left for subclasses to assign; this class never sets or reads it.
        /// </summary>
        protected Integracoes _entityIntegracao;
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor da classe AbstractGerenciador
        /// </summary>
        protected AbstractGerenciador()
        {
            // Runs before any subclass constructor body, so a subclass constructor can already
            // query through the repository.
            this._repositorio = new EntityManagerBLL();
        }
        #endregion

        #region Pedidos
        /// <summary>
        /// Método para Importar Pedidos
        /// </summary>
        /// <params>pedido>0 - Caso geral</params>
        /// <params>pedido<0 - Caso manual usando o numero do pedido</params>
        /// <returns>retorno da integração(Sucesso, ErroConexao, ItemPdv, FilialNaoEncontrada)</returns>
        public virtual List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            // Default for platforms without order import: an empty list means nothing was
            // imported, not a failure.
            return new List<RetornoIntegracao>();
        }

        /// <summary>
        /// Método importa pedido manualmente
        /// </summary>
        /// <param name="order">Código do pedido</param>
        /// <returns>Retorno do processo</returns>
        public virtual List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            // Default returns an empty list, so callers must treat no entries as nothing imported.
            return new List<RetornoIntegracao>();
        }
        #endregion

        #region Gerenciar aceitar/negar cancelamento do PDV
        /// <summary>
        /// Método que informa que teve alteração de preço
        /// </summary>
        /// <param name="externalCode">Código do produto</param>
        /// <param name="price">Preço</param>
        /// <returns>retorno da integração(Sucesso, ErroConexao, ProdutoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarAleracaoPreco(string externalCode, decimal price = 0)
        {
            // Default returns a fresh result without touching the platform; check Sucesso rather
            // than assuming the price was sent.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para aceitar o pedido cancelado pelo cliente
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao AceitarPedidoCanceladoPeloCliente(string orderId)
        {
            // Stub: a fresh result is returned and no request is made.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para solicitar o cancelamento do pedido
        /// </summary>
        /// <param name="orderId">id do pedido</param>
        /// <param name="codigo">código do motivo</param>
        /// <param name="motivo">justificativa</param>
        /// <returns></returns>
        public virtual RetornoIntegracao SolicitarCancelamentoPedido(string orderId, string codigo, string motivo)
        {
            // Stub: the reason code and text are ignored here.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para negar o pedido cancelado pelo cliente
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao NegarPedidoCanceladoPeloCliente(string orderId)
        {
            // Stub: a fresh result is returned and no request is made.
            return new RetornoIntegracao();
        }
        #endregion

        #region Status Pedido
        /// <summary>
        /// Método para atualizar Status do pedido no Foods
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            // Stub: an empty list means no statuses were updated.
            return new List<RetornoIntegracao>();
        }

        /// <summary>
        /// Método para informar ao ifood que o pedido foi aceito
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoFoiAceito(string orderId)
        {
            // Stub: a fresh result is returned and no request is made.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para cancelar pedido
        /// </summary>
        /// <param name="orderId">Id do pedido</param>
        /// <param name="justificativa">Justificativa</param>
        /// <returns></returns>
        public virtual RetornoIntegracao CancelarPedido(string orderId, string justificativa)
        {
            // Stub: the justification is ignored here.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar ao Foods que o Pedido está pronto
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao PedidoPronto(string orderId)
        {
            // Stub: a fresh result is returned and no request is made.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar ao ifood que o pedido foi finalizado
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao PedidoFinalizado(string orderId)
        {
            // Stub: a fresh result is returned and no request is made.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar que o pedido saiu para Entrega
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoFoiDespachado(string orderId)
        {
            // Stub taking the platform order id; the overload below takes the local order handle.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar que o pedido saiu para Entrega
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long handlePedido)
        {
            // Stub keyed by the local order handle instead of the platform order id.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar que o pedido foi entregue
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoFoiEntregue(long handlePedido)
        {
            // Stub keyed by the local order handle.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar que o pedido esta Pronto para ser Retirado
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(long handlePedido)
        {
            // Overload keyed by the local order handle; the string overload takes the platform
            // order id.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar que o pedido esta Pronto para ser Retirado
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao, PedidoNaoEncontrado)</returns>
        public virtual RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(string orderId)
        {
            // Overload keyed by the platform order id.
            return new RetornoIntegracao();
        }
        #endregion

        #region Status
        /// <summary>
        /// Método para informar consultar informações do Merchants(Consumo de API)
        /// </summary>
        /// <returns>retorno das informações do Merchant</returns>
        public virtual RetornoIntegracao GetInformacaoMerchants()
        {
            // Stub: a fresh result carries no merchant information.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para informar status do Merchant(ifood == ok [APIs tambem funcionando])
        /// </summary>
        /// <returns>retorno reativo do processamendo</returns>
        public virtual RetornoIntegracao GetStatusMerchant()
        {
            // Stub: a fresh result, so no status is reported.
            return new RetornoIntegracao();
        }
        #endregion

        #region Cardapio
        /// <summary>
        /// Método para enviar Produto
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao)</returns>
        public virtual RetornoIntegracao EnviarProdutoCardapio(List<Itens> listaItens)
        {
            // Menu uploads default to a fresh result; subclasses that send the menu override
            // these.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para enviar Grupo 1
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao)</returns>
        public virtual RetornoIntegracao EnviarGrupo1(List<Grupos1> listaGrupo1)
        {
            // Stub: a fresh result is returned and nothing is sent.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para enviar Grupo 2
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao)</returns>
        public virtual RetornoIntegracao EnviarGrupo2(List<Grupos2> listaGrupo2)
        {
            // Stub: a fresh result is returned and nothing is sent.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para enviar Grupo 2 Exceção
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao)</returns>
        public virtual RetornoIntegracao EnviarGrupo2Excecoes(List<Grupos2Excecoes> listaGrupo2Excecoes)
        {
            // Stub: a fresh result is returned and nothing is sent.
            return new RetornoIntegracao();
        }

        /// <summary>
        /// Método para enviar Grupo 3
        /// </summary>
        /// <returns>retorno da integração(Sucesso, ErroConexao)</returns>
        public virtual RetornoIntegracao EnviarGrupo3(List<Grupos3> listaGrupo3)
        {
            // Stub: a fresh result is returned and nothing is sent.
            return new RetornoIntegracao();
        }
        #endregion
    }
}
