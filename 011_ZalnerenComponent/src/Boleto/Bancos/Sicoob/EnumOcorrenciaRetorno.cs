/*
 * Gives each Sicoob return occurrence member its own explicit integer, so a numeric code from a
 * file becomes a member through a plain cast. The values have gaps. Casting a code that is not in
 * the list still succeeds but gives an unnamed value, and Enum.IsDefined reports false for it.
 */
namespace Zalneren.Component.Boleto.Bancos.Sicoob
{
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// No member has the value 0 or 1, so default(EnumOcorrenciaRetorno) is 0 and matches no
        /// named member.
        /// </summary>
        EntradaConfirmada = 2,
        EntradaRejeitada = 3,
        TransferenciaCarteiraEntrada = 4,
        TransferenciaCarteiraBaixa = 5,
        Liquidacao = 6,
        ConfirmacaoRecebimentoInstrucaoDesconto = 7,
        ConfirmacaoRecebimentoCancelamentoDesconto = 8,
        Baixa = 9,
        /// <summary>
        /// Value 10 is skipped, so a cast from 10 gives an unnamed value.
        /// </summary>
        TituloEmCarteira = 11,
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,
        FrancoPagamento = 15,
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,
        /// <summary>
        /// Values 21 and 22 have no member, and numbering resumes at 23.
        /// </summary>
        RemessaCartorio = 23,
        RetiradaCartorioManutencaoCarteira = 24,
        ProtestadoEBaixado = 25,
        InstrucaoRejeitada = 26,
        ConfirmacaoPedidoAlteracaoOutrosDados = 27,
        DebitoTarifasCustas = 28,
        OcorrenciasPagador = 29,
        AlteracaoDadosRejeitada = 30,
        /// <summary>
        /// Values 31 and 32 are skipped, while 33 through 60 run without gaps.
        /// </summary>
        ConfirmacaoAlteracaoDadosRateioCredito = 33,
        ConfirmacaoCancelamentoDadosRateioCredito = 34,
        ConfirmacaoDesagendamentoDebitoAutomatico = 35,
        ConfirmacaoEnvioEmailSMS = 36,
        EnvioEmailSMSRejeitado = 37,
        ConfirmacaoAlteracaoPrazoLimiteRecebimento = 38,
        ConfirmacaoDispensaPrazoLimiteRecebimento = 39,
        ConfirmacaoAlteracaoNumeroTituloDadoBeneficiario = 40,
        ConfirmacaoAlteracaoNumeroControleParticipante = 41,
        ConfirmacaoAlteracaoDadosPagador = 42,
        ConfirmacaoAlteracaoDadosPagadorAvalista = 43,
        TituloPagoComChequeDevolvido = 44,
        TituloPagoChequeCompensado = 45,
        InstrucaoCancelarProtestoConfirmada = 46,
        InstrucaoProtestoFinsFalimentaresConfirmada = 47,
        ConfirmacaoInstrucaoTransferenciaCarteiraModalidadeCobranca = 48,
        AlteracaoContratoCobranca = 49,
        TituloPagoComchequePendenteLiquidacao = 50,
        TituloDDAReconhecidoPagador = 51,
        TituloDDANaoReconhecidoPagador = 52,
        TituloDDARecusadoCIP = 53,
        ConfirmacaoInstrucaoBaixaTituloNegativadoProtesto = 54,
        ConfirmacaoPedidoDispensaMulta = 55,
        ConfirmacaoPedidoCobrancaMulta = 56,
        ConfirmacaoPedidoAlteracaoCobrancaJuros = 57,
        ConfirmacaoPedidoAlteracaoValorDataDesconto = 58,
        ConfirmacaoPedidoAlteracaoBeneficiarioTitulo = 59,
        /// <summary>
        /// The highest defined value is 60, and any larger code falls outside the named members.
        /// </summary>
        ConfirmacaoPedidoDispensaJurosMora = 60
    }
}
