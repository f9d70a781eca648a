namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Return occurrences of the bank; each value is the two-digit code of the return file.
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        EntradaConfirmada = 2,
        EntradaRejeitada = 3,
        TransferenciaCarteiraEntrada = 4,
        TransferenciaCarteiraBaixa = 5,
        Liquidacao = 6,
        Baixa = 9,
        TituloEmCarteira = 11,
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,
        FrancoPagamento = 15,
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,
        RemessaCartorio = 23,
        RetiradaCartorioManutencaoCarteira = 24,
        ProtestadoEBaixado = 25,
        InstrucaoRejeitada = 26,
        ConfirmacaoPedidoAlteracaoOutrosDados = 27,
        DebitoTarifasCustas = 28,
        OcorrenciasPagador = 29,
        AlteracaoDadosRejeitada = 30,
        TituloPagoComChequeDevolvido = 44,
        TituloPagoComchequePendenteCompensacao = 50,
    }
}
