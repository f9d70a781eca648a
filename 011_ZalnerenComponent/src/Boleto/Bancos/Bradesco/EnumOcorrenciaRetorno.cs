/*
 * Lists Bradesco return-file occurrence types as an enum whose integer values are consecutive
 * positions from 0 to 34, not the two-digit codes quoted in the summaries: "01" is 0, "02" is 1,
 * "33" is 20 and "50" is 29. Casting a member to int therefore does not yield the bank's code.
 */
namespace Zalneren.Component.Boleto.Bancos.Bradesco
{
    /// <summary>
    /// RETORNO - Tipos de ocorrências
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// "01" = Entrada Confirmada
        /// </summary>
        EntradaConfirmada = 0,

        /// <summary>
        /// "02" = Entrada Rejeitada
        /// </summary>
        EntradaRejeitada = 1,

        /// <summary>
        /// Members without summaries keep the same numbering, each one higher than the member
        /// before it.
        /// </summary>
        AlteracaoDadosNovaEntrada = 2,

        LiquidacaoNormal = 3,

        BaixadoAutomaticoViaArquivo = 4,

        BaixadoConformeInstrucoesAgencia = 5,

        EmSerArquivoTitulosPendentes = 6,

        AbatimentoConcedido = 7,

        AbatimentoCancelado = 8,

        VencimentoAlterado = 9,

        LiquidacaoCartorio = 10,

        TituloPagoChequeVinculado = 11,

        LiquidacaoAposBaixaTituloNaoRegistrado = 12,

        AcertoDepositaria = 13,

        ConfirmacaoRecebInstProtesto = 14,

        ConfirmacaoRecebimentoInstrucaoSustacaoProtesto = 15,

        AcertoControleParticipante = 16,

        TituloComPagamentoCancelado = 17,

        EntradaTituloCartorio = 18,

        EntradaRejeitadaCEPIrregular = 19,

        /// <summary>
        /// "33" = Confirmação Recebimento Instrução de Protesto Falimentar
        /// </summary>
        ConfirmacaoRecebInstProtestoFalimentar = 20,

        /// <summary>
        /// Numbered 21 only because it follows the member documented as code "33", so its number
        /// says nothing about its bank code.
        /// </summary>
        BaixaRejeitada = 21,

        DebitoTarifasCustas = 22,

        OcorrenciasPagador = 23,

        AlteracaoOutrosDadosRejeitados = 24,

        InstrucaoRejeitada = 25,

        ConfirmacaoPedidoAlteracaoOutrosDados = 26,

        RetiradoCartorioManutencaoCarteira = 27,

        DesagendamentoDebitoAutomatico = 28,

        /// <summary>
        /// "50 = Estorno de Baixa/Liquidação
        /// </summary>
        EstornoPagamento = 29,

        /// <summary>
        /// "51 = Título com cobrança Suspensa Judicialmente
        /// </summary>
        SustadoJudicial = 30,

        /// <summary>
        /// Continues the count after the member documented as "51" at 30; the last member ends the
        /// sequence at 34.
        /// </summary>
        AcertoDadosRateioCredito = 31,

        CancelamentoDadosRateio = 32,

        ConfirmacaoRecebPedidoNegativacao = 33,

        ConfirmacaoPedidoExclNegativacao = 34,
    }
}
