namespace Zalneren.Component.Boleto.Bancos.Itau
{
    /// <summary>
    /// Values form a dense index from 0 to 80 with no duplicates. Source order differs from numeric
    /// order for 74 to 80, so sort by value, not by position, when listing members.
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// Zero is a real occurrence here. A field left at its default therefore reads as
        /// EntradaConfirmada rather than as unset.
        /// </summary>
        EntradaConfirmada = 0,

        EntradaRejeitada = 1,

        AlteracaoDadosNovaEntrada = 2,

        AlteracaoDadosBaixa = 3, //Confirmação de alteração de dados – Baixa.

        LiquidacaoNormal = 4,

        LiquidacaoParcial = 5,

        LiquidacaoEmCartorio = 6,

        BaixaSimples = 7,

        BaixaLiquidado = 8,

        EmSer = 9,

        AbatimentoConcedido = 10,

        AbatimentoCancelado = 11,

        VencimentoAlterado = 12,

        BaixasRejeitadas = 13, // Na confirmação de alteração de dados - Baixa, a Ocorrência do movimento pode retornar com o código 13.

        InstrucoesRejeitadas = 14,

        AlteracaoDadosRejeitada = 15,

        CobrancaContratual = 16,

        ConfirmaRecebimentoProtesto = 17,

        ConfirmaRecebimentoSustacaoProtesto = 18,

        ConfirmaRecebimentoNaoProtesto = 19,

        TituloEnviadoCartorio = 20,

        InstrucaoProtestoRejeitada = 21,

        AlegacoesPagador = 22,

        /// <summary>
        /// TarifaPorBoleto (71) below has the same description text. A lookup by description would
        /// therefore find two matches.
        /// </summary>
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
        /// This value is out of sequence: 77 sits between 48 and 49. Numbers 74 to 80 are all used
        /// further down, so the next free value is 81, not 50.
        /// </summary>
        TarifaMensalLiquidacoesBancos = 77,

        CustasIrregularidades = 49,

        //INSTRUÇÃO CANCELADA

        InstrucaoCancelada = 50,

        BaixaCreditoSispag = 51,

        //Entrada Rejeitada - CARNÊ
        EntradaRejeitadaCarne = 52,

        //Tarifa Emissão Aviso de Movimentação de Títulos
        TarifaEmissaoAvisoMov = 53,

        //Débito Mensal de Tarifas (para entradas bancos correspondentes na carteira)
        DebitoMensalTarifa = 54,

        //TÍTULO SUSTADO JUDICIALMENTE
        TituloSustadoJudicialmente = 55,

        //Entrada Confirmada com Rateio de Crédito
        EntradaConfirmadaRateioCred = 56,

        //PAGAMENTO COM CHEQUE AGUARDANDO COMPENSAÇÃO
        PagamentoComChequeAguardandoComp = 57,

        //Chegue Devolvido
        ChequeDevolvido = 58,

        //ENTRADA REGISTRADA, AGUARDANDO AVALIAÇÃO
        EntradaRegistradaAguardandoAvaliacao = 59,

        //BAIXA POR CREDITO EM C/C ATRAVÉS DO SISPAG
        BaixaCreditoContaCorrenteSisPag = 60,

        //CONFIRMAÇÃO DE ENTRADA DE COMANDO DE COBRANÇA SIMPLES
        ConfirmacaoEntradaCobrancaSimples = 61,

        //INSTRUÇÃO DE NEGATIVAÇÃO EXPRESSA REJEITADA
        InstrucaoNegativacaoExpressaRejeitada = 62,

        //CONFIRMAÇÃO DE RECEBIMENTO DA INSTRUÇÃO DE ENTRADA EM NEGATIVAÇÃO EXPRESSA
        ConfirmacaoRecebimentoInstrucaoEnt = 63,

        //CHEQUE COMPENSADO
        ChequeCompensado = 64,

        //CONFIRMAÇÃO DE RECEBIMENTO DA INSTRUÇÃO DE EXCLUSÃO DE ENTRADA EM NEGATIVAÇÃO EXPRESSA
        ConfirmacaoRecebimentoInstrucaoExclusao = 65,

        //CONFIRMAÇÃO DE RECEBIMENTO DA INSTRUÇÃO DE CANCELAMENTO DE NEGATIVAÇÃO
        ConfirmacaoRecebimentoInstrucaoCanc = 66,

        //EXCLUSÃO DE NEGATIVAÇÃO EXPRESSA POR LIQUIDAÇÃO INDEVIDA OU BAIXA INDEVIDA
        NegativacaoExpressaInformacional = 67,

        //CONFIRMAÇÃO DE ENTRADA EM NEGATIVAÇÃO EXPRESSA
        ConfirmacaoEntradaNegativacaoEspressa = 68,

        //CONFIRMAÇÃO DE CANCELAMENTO DE NEGATIVAÇÃO EXPRESSA
        ConfirmacaoCancelamentoNegativacaoExpressa = 69,

        //CONFIRMAÇÃO DE EXCLUSÃO DE ENTRADA EM NEGATIVAÇÃO EXPRESSA
        ConfirmacaoExclusaoEntradaNegativacaoExpressa = 70,

        //TARIFA DE AVISO DE COBRANÇA
        TarifaPorBoleto = 71,

        //TARIFA DE COBRANÇA (E-MAIL ATIVA)
        TarifaCobrancaEmailAtiva = 72,

        //TARIFA DE COBRANÇA (SMS)
        TarifaSmsCobranca = 73,

        /// <summary>
        /// Here 78 to 80 follow 73, and 74 to 76 come after them. Every number up to 80 is already
        /// taken.
        /// </summary>
        TarifaMensalPorBoleto = 78,

        //TARIFA MENSAL DE COBRANÇA (E-MAIL ATIVA)
        TarifaMensalEmailCobranca = 79,

        //TARIFA MENSAL DE COBRANÇA ATIVA (SMS)
        TarifaMensalSmsCobrancaAtiva = 80,

        //TARIFA MENSAL DE EXCLUSÃO DE ENTRADA EM NEGATIVAÇÃO EXPRESSA
        TarifaMensalExclusaoEntradaNegativacao = 74,

        //TARIFA MENSAL DE CANCELAMENTO DE NEGATIVAÇÃO EXPRESSA
        TarifaMensalCancelamentoNegativacao = 75,

        //TARIFA MENSAL DE EXCLUSÃO DE NEGATIVAÇÃO EXPRESSA
        TarifaMensalExclusaoNegativacao = 76,

    }
}
