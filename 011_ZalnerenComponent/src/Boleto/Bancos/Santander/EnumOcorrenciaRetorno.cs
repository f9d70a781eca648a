namespace Zalneren.Component.Boleto.Bancos.Santander
{
    /// <summary>
    /// RETORNO - Tipos de ocorrências
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        /// <summary>
        /// "02" = Entrada Confirmada
        /// </summary>
        EntradaConfirmada = 2,

        /// <summary>
        /// "03" = Entrada Rejeitada
        /// </summary>
        EntradaRejeitada = 3,

        /// <summary>
        /// "04 = Transferência de carteira/entrada
        /// </summary>
        TransferenciaCarteiraEntrada = 4,

        /// <summary>
        /// "05 = Transferência de carteira/baixa
        /// </summary>
        TransferenciaCarteiraBaixa = 5,

        /// <summary>
        /// "06" - Liquidação Normal
        /// </summary>
        Liquidacao = 6,

        /// <summary>
        /// "09" = Baixa Simples
        /// </summary>
        Baixa = 9,

        /// <summary>
        /// "11" = Em Ser - Títulos já cadastrados
        /// </summary>
        TitulosCarteira = 11,

        /// <summary>
        /// "12" = Abatimento Concedido
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,

        /// <summary>
        /// "13" = Abatimento Cancelado
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,

        /// <summary>
        /// "14" = Vencimento Alterado
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,

        /// <summary>
        /// "17" = Liquidação Após Baixa ou Liquidação de Títulos Não Registrados
        /// </summary>
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,

        /// <summary>
        /// "19" = Confirmação Receb. Instrução de Protesto
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,

        /// <summary>
        /// "20" = Confirmação Receb. Instrução de Sustação/Cancelamento de Protesto
        /// </summary>
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,

        /// <summary>
        /// "23" = Remessa a Cartório
        /// </summary>
        RemessaCartorio = 23,

        /// <summary>
        /// "24" = Retirada de Cartório e Manutenção Carteira
        /// </summary>
        RetiradaCartorioManutencaoCarteira = 24,

        /// <summary>
        /// "25" = Protestado e Baixado (Baixa por ter sido protestado)
        /// </summary>
        ProtestadoEBaixado = 25,

        /// <summary>
        /// "26" = Instrução Rejeitada
        /// </summary>
        InstrucaoRejeitada = 26,

        /// <summary>
        /// "27" = Confirmação do Pedido de Alteração de Outros Dados
        /// </summary>
        ConfirmacaoPedidoAlteracaoOutrosDados = 27,

        /// <summary>
        /// "28" - Débito de Custas Antecipadas
        /// </summary>
        DebitoTarifasCustas = 28,

        /// <summary>
        /// "29" - Ocorrências do Pagador
        /// </summary>
        OcorrenciasPagador = 29,

        /// <summary>
        /// "30" = Alteração de Dados Rejeitada
        /// </summary>
        AlteracaoDadosRejeitada = 30,

        /// <summary>
        /// "32 - Código do IOF Inválido
        /// </summary>
        CodigoIofInvalido = 32,

        /// <summary>
        /// "51" = Título DDA reconhecido pelo Pagador
        /// </summary>
        TituloDdaReconhecidoPeloPagador = 51,

        /// <summary>
        /// "52" = Título DDA não reconhecido pelo pagador
        /// </summary>
        TituloDdaNaoReconhecidoPeloPagador = 52,

        /// <summary>
        /// "53" = Título DDA recusado pela CIP
        /// </summary>
        TituloDdaRecusadoPelaCip = 53,

        /// <summary>
        /// "54" Confirmação Instrução de Baixa Título Negativado
        /// </summary>
        PagadorDda = 54
    }
}
