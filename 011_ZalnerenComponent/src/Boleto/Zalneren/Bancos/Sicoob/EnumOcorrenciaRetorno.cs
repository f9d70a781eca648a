/*
 * Names return-file occurrences with values from 2 to 60. In most cases each value equals the
 * two-digit code in its comment, but a few members stand for more than one code, and 10, 16, 18,
 * 21, 22, 31 and 32 have no member of their own.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// Being 2, this first member is not the enum default; 0 and 1 are unnamed.
        /// </summary>
        EntradaConfirmada = 2, //'02'

        EntradaRejeitada = 3, //'03'

        TransferenciaCarteiraEntrada = 4, //'04'

        TransferenciaCarteiraBaixa = 5, //'05'

        Liquidacao = 6, //'06'

        ConfirmacaoRecebimentoInstrucaoDesconto = 7, //'07'

        ConfirmacaoRecebimentoCancelamentoDesconto = 8, //'08'

        Baixa = 9, //'09'

        TituloEmCarteira = 11, //'11'

        ConfirmacaoRecebimentoInstrucaoAbatimento = 12, //'12'

        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13, //'13'

        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14, //'14'

        FrancoPagamento = 15, //'15'

        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17, //'17'

        ConfirmacaoRecebimentoInstrucaoProtesto = 19, //'19'

        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20, //'20'

        /// <summary>
        /// This one member covers codes 23, 21 and 22, so a direct cast of 21 or 22 gives an
        /// unnamed value; reaching this member from those codes needs an explicit mapping.
        /// </summary>
        RemessaCartorio = 23, //'23' /'21' /'22'

        RetiradaCartorioManutencaoCarteira = 24, //'24'

        ProtestadoEBaixado = 25, //'25'

        InstrucaoRejeitada = 26, //'26'

        ConfirmacaoPedidoAlteracaoOutrosDados = 27, //'27'

        DebitoTarifasCustas = 28, //'28'

        OcorrenciasPagador = 29, //'29'

        AlteracaoDadosRejeitada = 30, //'30'

        /// <summary>
        /// Value 33 also stands for code 32, which has no member, so a direct cast of 32 gives an
        /// unnamed value rather than this one.
        /// </summary>
        ConfirmacaoAlteracaoDadosRateioCredito = 33, //'32','33'

        ConfirmacaoCancelamentoDadosRateioCredito = 34, //'34'

        ConfirmacaoDesagendamentoDebitoAutomatico = 35, //'35'

        ConfirmacaoEnvioEmailSMS = 36, //'36'

        EnvioEmailSMSRejeitado = 37, //'37'

        ConfirmacaoAlteracaoPrazoLimiteRecebimento = 38, //'38'

        ConfirmacaoDispensaPrazoLimiteRecebimento = 39, //'39'

        ConfirmacaoAlteracaoNumeroTituloDadoBeneficiario = 40, //'40'

        ConfirmacaoAlteracaoNumeroControleParticipante = 41, //'41'

        ConfirmacaoAlteracaoDadosPagador = 42, //'42'

        ConfirmacaoAlteracaoDadosPagadorAvalista = 43, //'43'

        TituloPagoComChequeDevolvido = 44, //'44'

        TituloPagoChequeCompensado = 45, //'45'

        InstrucaoCancelarProtestoConfirmada = 46, //'46'

        InstrucaoProtestoFinsFalimentaresConfirmada = 47, //'47'

        ConfirmacaoInstrucaoTransferenciaCarteiraModalidadeCobranca = 48, //'48'

        AlteracaoContratoCobranca = 49, //'49'

        TituloPagoComchequePendenteLiquidacao = 50, //'50'

        TituloDDAReconhecidoPagador = 51, //'51'

        TituloDDANaoReconhecidoPagador = 52, //'52'

        TituloDDARecusadoCIP = 53, //'53'

        ConfirmacaoInstrucaoBaixaTituloNegativadoProtesto = 54, //'54'

        ConfirmacaoPedidoDispensaMulta = 55, //'55'

        ConfirmacaoPedidoCobrancaMulta = 56, //'56'

        ConfirmacaoPedidoAlteracaoCobrancaJuros = 57, //'57'

        ConfirmacaoPedidoAlteracaoValorDataDesconto = 58, //'58'

        ConfirmacaoPedidoAlteracaoBeneficiarioTitulo = 59, //'59'

        /// <summary>
        /// Sixty is the highest value; any code above it has no member.
        /// </summary>
        ConfirmacaoPedidoDispensaJurosMora = 60, //'60'
    }
}
