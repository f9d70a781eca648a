namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    /// <summary>
    /// Return occurrence codes. The comment text of some members does not match the member name,
    /// e.g. 24 and 25; the value is the identity.
    /// </summary>
    public enum EnumOcorrenciaRetorno
    {
        /// 02 Entrada Confirmada
        EntradaConfirmada = 2,

        /// 03 Entrada Rejeitada
        EntradaRejeitada = 3,

        /// 04 Transferência de Carteira Entrada
        /// 05 Transferência de Carteira Baixa ou Eliminação (Carteira)
        TransferenciaCarteiraEntrada = 4, 
        TransferenciaCarteiraBaixa = 5, 

        /// 06 Liquidação
        Liquidacao = 6, 

        /// 09 Baixa Simples
        Baixa = 9, 

        /// 11 Títulos em Carteira (Em Ser)
        TitulosCarteira = 11,

        /// 12 Confirmação Recebimento Instrução de Abatimento
        ConfirmacaoRecebimentoInstrucaoAbatimento = 12,

        /// 13 Confirmação Recebimento Instrução de Cancelamento Abatimento
        ConfirmacaoRecebimentoInstrucaoCancelamentoAbatimento = 13,

        /// 14 Confirmação Recebimento Instrução de alteração de Vencimento
        ConfirmacaoRecebimentoInstrucaoAlteracaoVencimento = 14,

        /// 17 Liquidação Após Baixa ou Liquidação Título Não Registrado
        LiquidacaoAposBaixaliquidacaoTituloNaoRegistrado = 17,

        /// 19 Confirmação Recebimento de Instrução de Protesto
        ConfirmacaoRecebimentoInstrucaoProtesto = 19,

        /// 20 Confirmação Recebimento de Instrução de Sustação/Cancelamento de Protesto
        ConfirmacaoRecebimentoInstrucaoSustacaoNaoProtestar = 20,

        /// 23 Entrada do Título em Cratório
        RemessaCartorio = 23,

        /// 24 Entrada Rejeitada por Cep Irregular
        RetiradaCartorioManutencaoCarteira = 24,

        /// 25 - Baixa Rejeitada
        ProtestadoEBaixado = 25, 

        /// 26 - Instrução Rejeitada
        InstrucaoRejeitada = 26, 

        /// 27 - Confirmação do Pedido de Alteração de Outros Dados
        ConfirmacaoPedidoAlteracaoOutrosDados = 27, 

        /// 28 - Débito de Tarifas/Custas
        DebitoTarifasCustas = 28, 

        /// <summary>
        /// Value 29 has no description comment of its own.
        /// </summary>
        OcorrenciasPagador = 29,

        /// 30 - Alteração de Dados Rejeitada
        AlteracaoDadosRejeitada = 30, 


        /// 32 – Código de IOF Inválido
        CodigoIofInvalido = 32,

        /// ## - Título DDA Reconhecido pelo Pagadorindicador fixo = '93'
        TituloDdaReconhecidoPeloPagador = 51,

        /// ## - Título DDA Não Reconhecido pelo Pagadorindicador fixo = '93'
        TituloDdaNaoReconhecidoPeloPagador = 52,

        /// ## - Título DDA Recusado pela CIPindicador fixo = '93'
        TituloDdaRecusadoPelaCip = 53,

        /// ## - Pagador DDAindicador fixo = '93'
        PagadorDda = 54,
    }
}
