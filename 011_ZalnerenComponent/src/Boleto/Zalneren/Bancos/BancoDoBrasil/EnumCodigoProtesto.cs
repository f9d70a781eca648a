/*
 * Values run 1 to 5, then skip 6. NaoNegativar is 7 and NegativacaoSemProtesto is 8.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    public enum EnumCodigoProtesto
    {
        Protestar=1,       
        ProtestarDiasUteis,
        NaoProtestar,
        ProtestarFimFalimentarDiasUteis,
        ProtestarFimFalimentarDiasCorridos,
        NaoNegativar=7,
        NegativacaoSemProtesto
    }
}
