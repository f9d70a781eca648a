/*
 * Declares two operations on a PagamentoDto, each answering with a RetornoApi.
 */
using QuaviLor.Models;
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Pessoas
{
    public interface IPagamentoCreditoBo
    {
        RetornoApi Incluir(PagamentoDto pgto, int handlePedido);
        RetornoApi Delete(PagamentoDto pgto);
    }
}
