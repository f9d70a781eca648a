/*
 * Names the occurrence codes of a return file, one member per code, with values running from 1 to
 * 45 and gaps such as 10, 11 and 29.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// Casting an unlisted number such as 10 still compiles and gives an unnamed value, so
    /// Enum.IsDefined is the check when reading raw codes; 0 has no member, so
    /// default(EnumOcorrenciaRetorno) matches none of them.
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        SolicitacaoImpressaoTitulosConfirmada = 1,
        EntradaConfirmada = 2,
        EntradaRejeitada = 3,
        TransferenciaCarteiraEntrada = 4,
        TransferenciaCarteiraBaixa = 5,
        Liquidacao = 6,
        ConfirmacaoRecebimentoInstrucaoDesconto = 7,
        ConfirmacaoRecebimentoCancelamentoDesconto = 8,
        Baixa = 9,
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,
        RemessaCartorio = 23,
        RetiradaCartorioManutencaoCarteira = 24,
        ProtestadoEBaixado = 25,
        InstrucaoRejeitada = 26,
        ConfirmacaoPedidoAlteracaoOutrosDados = 27,
        DebitoTarifasCustas = 28,
        AlteracaoDadosRejeitada = 30,
        ConfirmacaoInclusaoBancoPagador = 35,
        ConfirmacaoAlteracaoBancoPagador = 36,
        ConfirmacaoExclusaoBancoPagador = 37,
        EmissaoBoletoBancoPagador = 38,
        ManutencaoPagadorRejeitada = 39,
        EntradaTituloBancoPagadorRejeitada = 40,
        ManutencaoBancoPagadorRejeitada = 41,
        EstornoBaixaLiquidacao = 44,
        AlteracaoDados = 45,
    }
}
