/*
 * Exposes Cartao operations under api/cartao and a GET that lists the cards in use. Each action
 * passes the bound Cartao straight to the injected ICartaoBo and relays its RetornoApi. No action
 * keeps state between requests. A failed result goes back unchanged, with the business layer's own
 * message, while a success is rebuilt into a new RetornoApi.
 */
using System.Net.Http;
using System.Web.Http;
using QuaviLor.Infra;
using QuaviLor.Models;
using Ninject;
using QuaviLor.Negocio.Cartoes;
using QuaviLor.Negocio.Pedidos;
using QuaviLor.Models.Dto;
using System.Transactions;

namespace QuaviLor.Controllers
{
    [RoutePrefix("api/cartao")]
    public class CartaoController : ApiController
    {
        private readonly IPedidoBo _pedidoBo;
        private readonly ICartaoBo _cartaoBo;
        public CartaoController(IPedidoBo pedidoBo, ICartaoBo cartaoBo)
        {
            _pedidoBo = pedidoBo;
            _cartaoBo = cartaoBo;
        }

        [HttpPost]
        [Route("iniciar")]
        public RetornoApi Iniciar(Cartao cartao)
        {
            var resp = _cartaoBo.InicarAtendimento(cartao);
            // Iniciar is the only POST action that keeps the business layer's message and data on
            // success.
            if (resp.IsValid)
            {
                return new RetornoApi(true, resp.Msg, resp.Data);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("solicitarconta")]
        public RetornoApi SolicitarConta(Cartao cartao)
        {
            var resp = _cartaoBo.SolicitarConta(cartao);
            if (resp.IsValid)
            {
                // Success drops resp.Msg and resp.Data, so the client learns only that the request
                // was accepted.
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("informarobservacao")]
        public RetornoApi InformarObservacao(Cartao cartao)
        {
            var resp = _cartaoBo.InformarObservacao(cartao);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpPost]
        [Route("alterarquantidade")]
        public RetornoApi AlerarQuantidadePessa(Cartao cartao)
        {
            var resp = _cartaoBo.AlterarQuantidadePessoa(cartao);
            if (resp.IsValid)
            {
                return new RetornoApi(true);
            }
            else
            {
                return resp;
            }
        }

        [HttpGet]
        public RetornoApi Get()
        {
            // On success the reply has an empty message and carries the Data built by
            // GetCartoesEmUso.
            var retorno = _cartaoBo.GetCartoesEmUso();
            if (retorno.IsValid)
            {
                return new RetornoApi(true, string.Empty, retorno.Data);

            }
            else
            {
                return retorno;

            }
        }
    }
}
