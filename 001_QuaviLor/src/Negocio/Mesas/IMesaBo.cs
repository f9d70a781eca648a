/*
 * Mesa counterpart of ICartaoBo: it has the same five operations, with GetMesasEmUso in place of
 * GetCartoesEmUso, adds TrocarMesa and getParametroTotal, and every method returns RetornoApi.
 */
using QuaviLor.Models;

namespace QuaviLor.Negocio.Mesas
{
    public interface IMesaBo
    {
        RetornoApi AlterarQuantidadePessoa(Mesa mesa);
        RetornoApi InicarAtendimento(Mesa mesa);
        RetornoApi SolicitarConta(Mesa mesa);
        RetornoApi InformarObservacao(Mesa mesa);
        RetornoApi GetMesasEmUso();
        RetornoApi TrocarMesa(Mesa mesa);
        RetornoApi getParametroTotal();


    }
}
