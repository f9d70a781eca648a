/*
 * Handles payments of an order over HTTP. Include and delete hand each payment entry to the credit
 * or the total business object, chosen by its TipoPagamento string. The GET finds a mesa or cartão
 * by number and takes its linked order. It then returns that order's payments, except those with
 * TipoOperacao faturamento, sorted by Sequencia and given their condition description and Atk
 * value.
 */
using QuaviLor.Models;
using System.Linq;
using System.Web.Http;
using QuaviLor.Negocio.Pessoas;
using System.Collections.Generic;
using QuaviLor.Infra;
using QuaviLor.Models.Dto;
using System.Data.Entity;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/pagamento")]
    public class PagamentoController : ApiController
    {
        private readonly IPagamentoBo _pagamentoBo;
        private readonly IPagamentoTotalBo _pagamentoTotalBo;
        private readonly IPagamentoCreditoBo _pagamentoCreditoBo;
        private readonly IRepository<Pedido> _repositoryPedido;
        private readonly IRepository<Mesa> _repositoryMesa;
        private readonly IRepository<Cartao> _repositoryCartao;
        private readonly IRepository<PedidoPagto> _repositoryPedidoPagto;
        private readonly IRepository<Condicao> _repositoryCondicao;
        private readonly IRepository<PedidoPagtoInfo> _repositoryPedidoPagtoInfo;
        

        /// <summary>
        /// Stores each injected dependency as is, with no null checks.
        /// </summary>
        public PagamentoController(IPagamentoBo pagamentoBo ,IPagamentoTotalBo pagamentoTotalBo, IPagamentoCreditoBo pagamentoCreditoBo, IRepository<Pedido> repositoryPedido, IRepository<Mesa> repositoryMesa, IRepository<Cartao> repositoryCartao, IRepository<PedidoPagto> repositoryPedidoPagto, IRepository<Condicao> repositoryCondicao, IRepository<PedidoPagtoInfo> repositoryPedidoPagtoInfo)
        {
            _pagamentoBo = pagamentoBo;

            _pagamentoTotalBo = pagamentoTotalBo;
            _pagamentoCreditoBo = pagamentoCreditoBo;
            _repositoryPedido = repositoryPedido;
            _repositoryMesa = repositoryMesa;
            _repositoryCartao = repositoryCartao;
            _repositoryPedidoPagto = repositoryPedidoPagto;
            _repositoryCondicao = repositoryCondicao;
            _repositoryPedidoPagtoInfo = repositoryPedidoPagtoInfo;
        }

        /// <summary>
        /// Incluir pagamento
        /// </summary>
        /// <param name="pag">DTO de PedidoParcDto</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpPost]
        [Route("incluir")]
        public RetornoApi Incluir(PedidoParcDto pag)
        {
            // Returned unchanged when the list is null or empty, or has no entry typed Crédito or
            // Total.
            var retorno = new RetornoApi(true);

            // The order must exist before any payment is routed. FirstOrDefault gives null when no
            // row matches pag.HandlePedido.
            var pedido = _repositoryPedido.Consultar(c => c.Handle == pag.HandlePedido).FirstOrDefault();

            if (pedido == null)
                return new RetornoApi(false, "Pedido não encontrado!");

            // Each branch returns at once, so only the first entry typed Crédito or Total is
            // handled. For the list [Total, Crédito], only the total object is called. The strings
            // are matched exactly, so "credito" matches neither.
            if (pag.ListaPagamento != null)
            foreach (var pagamento in pag.ListaPagamento)
            {
                if(pagamento.TipoPagamento == "Crédito")
                {
                    return _pagamentoCreditoBo.Incluir(pagamento, pag.HandlePedido);
                }else if (pagamento.TipoPagamento == "Total")
                {
                    return _pagamentoTotalBo.Incluir(pagamento, pag.HandlePedido);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Excluir pagamento
        /// </summary>
        /// <param name="pag">DTO de PedidoParcDto</param>
        /// <returns>Retorna lista de RetornoApi</returns>
        [HttpPost]
        [Route("excluir")]
        public List<RetornoApi> Excluir(PedidoParcDto pag)
        {
            // Gets one result per handled entry, in list order. Entries of other types add
            // nothing, so the list can be shorter than the input or empty.
            List<RetornoApi> retorno = new List<RetornoApi>();

            if (pag.ListaPagamento != null)
            foreach (var pagamento in pag.ListaPagamento)
            {
                if (pagamento.TipoPagamento == "Crédito")
                {
                    retorno.Add(_pagamentoCreditoBo.Delete(pagamento)); 
                }
                else if (pagamento.TipoPagamento == "Total")
                {
                    retorno.Add(_pagamentoTotalBo.Delete(pagamento));
                }
            }

            return retorno;
        }


        /// <summary>
        /// Consulta os pagamentos do pedido vinculado à mesa ou ao cartão.
        /// </summary>
        /// <param name="handleGarcom">Codigo garçom</param>
        /// <param name="numero">Numero da mesa ou do cartão</param>
        /// <param name="tipo">Tipo: mesa ou cartão</param>
        /// <returns>Retorna RetornoApi</returns>
        [HttpGet]
        public RetornoApi Get(int handleGarcom, string numero, string tipo)
        {
            // An empty numero is reported before a missing garçom, and both are checked before any
            // lookup.
            RetornoApi retornoApi = new RetornoApi(true);

            if (string.IsNullOrEmpty(numero))
            {
                return new RetornoApi(false, "Deve ser informado um numero para iniciar o atendimento.");
            }

            if (handleGarcom <= 0)
            {
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");
            }

            int tempPedido = 0;

            // tipo is lowercased, so "Mesa" also takes this path. Any other value falls through to
            // the card lookup, and a null tipo throws here.
            if (tipo.ToLower() == "mesa")
            {
                // Numero must match exactly. If several rows share it, the first one is used.
                var mesa = _repositoryMesa.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();

                if (mesa == null)
                {
                    return new RetornoApi(false, "Número da mesa está inválido.");
                }
                else
                    tempPedido = mesa.HandlePedido ?? 0;
            }
            else
            {
                var cartao = _repositoryCartao.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();

                if (cartao == null)
                {
                    return new RetornoApi(false, "Número do cartão está inválido.");
                }
                else
                    tempPedido = cartao.HandlePedido ?? 0;
            }

            // Zero means the mesa or cartão exists but its HandlePedido is null. For example, a
            // mesa with HandlePedido null gives 0 and the not-found response.
            if (tempPedido > 0)
            {
                // Drops faturamento payments in any letter case and orders by Sequencia. ToList
                // loads the rows so the loop can set properties on them.
                var pagto = _repositoryPedidoPagto.Consultar(x => x.HandlePedido == tempPedido && x.TipoOperacao.ToLower() != "faturamento").OrderBy(y => y.Sequencia).ToList();

                foreach (PedidoPagto pag in pagto)
                {
                    // Runs two lookups per payment. When a condition or info row is missing, its
                    // field is set to an empty string.
                    var condic = _repositoryCondicao.Consultar(c => c.Handle == pag.HandleCondicaoPagamento).FirstOrDefault();
                    var pedPagInfo = _repositoryPedidoPagtoInfo.Consultar(c => c.HandlePedidoPagto == pag.Handle).FirstOrDefault();

                    pag.DescricaoCondicao = condic == null ? "" : condic.Descricao;
                    pag.Atk = pedPagInfo?.Atk ?? "";
                }

                // The list can be empty, and an order with no payments still returns success.
                retornoApi.Data = pagto;
            }
            else
            {
                return new RetornoApi(false, "Pedido não encontrado!");
            }

           
            return retornoApi;
        }


       
    }
}
