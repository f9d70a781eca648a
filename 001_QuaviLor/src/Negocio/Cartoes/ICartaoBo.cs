/*
 * Contract for Cartao operations; every method reports its outcome through a RetornoApi rather
 * than a typed result.
 */
using QuaviLor.Models;

namespace QuaviLor.Negocio.Cartoes
{
    public interface ICartaoBo
    {
        RetornoApi InicarAtendimento(Cartao mesa);
        RetornoApi SolicitarConta(Cartao mesa);
        RetornoApi InformarObservacao(Cartao mesa);
        RetornoApi GetCartoesEmUso();
        RetornoApi AlterarQuantidadePessoa(Cartao cartao);
    }
}
