/*
 * Incluir takes a PagamentoDto plus a pedido handle, while Delete takes only the PagamentoDto;
 * both return RetornoApi.
 */
using QuaviLor.Models;
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Pessoas
{
    public interface IPagamentoBo
    {
        RetornoApi Incluir(PagamentoDto pgto, int handlepedido);
        RetornoApi Delete(PagamentoDto pgto);
    }
}
