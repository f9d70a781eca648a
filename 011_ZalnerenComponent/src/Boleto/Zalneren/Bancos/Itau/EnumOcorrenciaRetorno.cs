/*
 * Names the occurrence codes read back from a return file. Its 81 members take every value from 0
 * to 80 exactly once, but they are not declared in numeric order, so source order and value order
 * differ.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// Being 0, this is the enum's default, so an uninitialized field reads as
        /// EntradaConfirmada; the Caixa enum gives the same name the value 2, so values cannot be
        /// carried between banks' enums by number.
        /// </summary>
        EntradaConfirmada = 0,

        EntradaRejeitada = 1,

        AlteracaoDadosNovaEntrada = 2,

        AlteracaoDadosBaixa = 3,

        LiquidacaoNormal = 4,

        LiquidacaoParcial = 5,

        LiquidacaoEmCartorio = 6,

        BaixaSimples = 7,

        BaixaLiquidado = 8,

        EmSer = 9,

        AbatimentoConcedido = 10,

        AbatimentoCancelado = 11,

        VencimentoAlterado = 12,

        BaixasRejeitadas = 13,

        InstrucoesRejeitadas = 14,

        AlteracaoDadosRejeitada = 15,

        CobrancaContratual = 16,

        ConfirmaRecebimentoProtesto = 17,

        ConfirmaRecebimentoSustacaoProtesto = 18,

        ConfirmaRecebimentoNaoProtesto = 19,

        TituloEnviadoCartorio = 20,

        InstrucaoProtestoRejeitada = 21,

        AlegacoesPagador = 22,

        TarifaAvisoCobranca = 23,

        TarifaExtratoPosicao = 24,

        TarifaRelacaoLiquidacao = 25,

        TarifaManutencaoTitulosVencidos = 26,

        DebitoMensalTarifasEntBai = 27,

        BaixaPorProtesto = 28,

        CustasProtesto = 29,

        CustasSustacao = 30,

        CustasCartorioDistribuidor = 31,

        CustasEdital = 32,

        TarifaEmissaoBoleto = 33,

        TarifaInstrucao = 34,

        TarifaOcorrencias = 35,

        TarifaMensalEmissaoBoletos = 36,

        DebitoMensalTarifasExtrato = 37,

        DebitoMensalTarifasOutrasIns = 38,

        DebitoMensalTarifasManut = 39,

        DebitoMensalTarifasOutrasOco = 40,

        DebitoMensalTarifasProtesto = 41,

        DebitoMensalTarifasSustacao = 42,

        BaixaComTransferenciaDesconto = 43,

        CustasDeSustacaoJudicial = 44,

        TarifaMensalRefEntradasBancos = 45,

        TarifaMensalBaixasCarteira = 46,

        TarifaMensalBaixasBancos = 47,

        TarifaMensalLiquidacoes = 48,

        /// <summary>
        /// Value 77 sits between 48 and 49 here; Enum.GetValues returns members sorted by value, so
        /// there this one comes after 76, not in its source position.
        /// </summary>
        TarifaMensalLiquidacoesBancos = 77,

        CustasIrregularidades = 49,

        InstrucaoCancelada = 50,

        BaixaCreditoSispag = 51,

        EntradaRejeitadaCarne = 52,

        TarifaEmissaoAvisoMov = 53,

        DebitoMensalTarifa = 54,

        TituloSustadoJudicialmente = 55,

        EntradaConfirmadaRateioCred = 56,

        PagamentoComChequeAguardandoComp = 57,

        ChequeDevolvido = 58,

        EntradaRegistradaAguardandoAvaliacao = 59,

        BaixaCreditoContaCorrenteSisPag = 60,

        ConfirmacaoEntradaCobrancaSimples = 61,

        InstrucaoNegativacaoExpressaRejeitada = 62,

        ConfirmacaoRecebimentoInstrucaoEnt = 63,

        ChequeCompensado = 64,

        ConfirmacaoRecebimentoInstrucaoExclusao = 65,

        ConfirmacaoRecebimentoInstrucaoCanc = 66,

        NegativacaoExpressaInformacional = 67,

        ConfirmacaoEntradaNegativacaoEspressa = 68,

        ConfirmacaoCancelamentoNegativacaoExpressa = 69,

        ConfirmacaoExclusaoEntradaNegativacaoExpressa = 70,

        TarifaPorBoleto = 71,

        TarifaCobrancaEmailAtiva = 72,

        TarifaSmsCobranca = 73,

        /// <summary>
        /// Values 78 to 80 are declared before 74 to 76; a new member must take 81 or above, since
        /// every number up to 80 is already used.
        /// </summary>
        TarifaMensalPorBoleto = 78,

        TarifaMensalEmailCobranca = 79,

        TarifaMensalSmsCobrancaAtiva = 80,

        /// <summary>
        /// These three fill 74 to 76, closing the run left open by the members above.
        /// </summary>
        TarifaMensalExclusaoEntradaNegativacao = 74,

        TarifaMensalCancelamentoNegativacao = 75,

        TarifaMensalExclusaoNegativacao = 76,
    }
}
