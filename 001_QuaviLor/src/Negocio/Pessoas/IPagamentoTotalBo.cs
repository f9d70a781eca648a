/*
 * Declares the same two PagamentoDto operations as IPagamentoCreditoBo, each returning RetornoApi.
 */
using QuaviLor.Models;
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Pessoas
{
    public interface IPagamentoTotalBo
    {
        RetornoApi Incluir(PagamentoDto pgto, int handlePedido);
        RetornoApi Delete(PagamentoDto pgto);
    }
}
