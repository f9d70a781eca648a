/*
 * Contract for Pedido work: saving a list of ApkPedido, finding a Pedido by cartao or mesa number
 * passed as strings, extratos, item counts, product prices, printing and composition text. Most
 * methods return RetornoApi; the lookups return a Pedido and GetDescricaoComposicao returns a
 * string.
 */
using QuaviLor.Models;
using System.Collections.Generic;

namespace QuaviLor.Negocio.Pedidos
{
    public interface IPedidoBo
    {
        RetornoApi AtualizarDadosPedido(int handlePedido, string acao);
        /// <summary>
        /// tipo and preco default to the strings "Mesa" and "1", and tipoPedido defaults to null,
        /// so callers may pass only the item and filial handles.
        /// </summary>
        RetornoApi BuscarPrecoDeUmProduto(int handleItem, int handleFilial, TipoPedido tipoPedido = null, string tipo = "Mesa", string preco = "1");
        Pedido GetByNumeroCartao(string numeroCartao);
        Pedido GetByNumeroMesa(string numeroMesa, Mesa mesaPrincipal = null);
        RetornoApi GetExtrato(int handleGarcom, string numeroMesa);
        RetornoApi GetExtratoCartao(int handleGarcom, string numeroCartao);
        RetornoApi QtdItensMesa(Mesa mesa);
        RetornoApi QtdItensCartao(string numeroCartao);
        RetornoApi Salvar(List<ApkPedido> pedido);
        /// <summary>
        /// Only handlePedido is required; the item and Grupo3 handles default to 0 and the monitor
        /// flag defaults to false.
        /// </summary>
        RetornoApi ImprimirPedido(int handlePedido, int handlePedidoItem = 0, bool ehImpMonitorProducao = false, int handleGrupo3 = 0);
        string GetDescricaoComposicao(IEnumerable<PedidoItem> composicao);
    }
}
