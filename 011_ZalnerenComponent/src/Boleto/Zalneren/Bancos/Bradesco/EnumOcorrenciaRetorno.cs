/*
 * Return occurrences with no explicit values, so each member's number is its position counted from
 * 0. EntradaConfirmada is 0 and the default, LiquidacaoNormal is 3, BaixaRejeitada is 21, and
 * ConfirmacaoPedidoExclNegativacao is 34, the 35th and last. Adding, removing or reordering a
 * member renumbers every member after it, so any code compared or stored as an int must follow
 * this order.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public enum EnumOcorrenciaRetorno
    {
        EntradaConfirmada,                          
        EntradaRejeitada,                           
        AlteracaoDadosNovaEntrada,
        LiquidacaoNormal,
        BaixadoAutomaticoViaArquivo,
        BaixadoConformeInstrucoesAgencia,          
        EmSerArquivoTitulosPendentes,              
        AbatimentoConcedido,                       
        AbatimentoCancelado,                       
        VencimentoAlterado,                        
        LiquidacaoCartorio,                        
        TituloPagoChequeVinculado,                 
        LiquidacaoAposBaixaTituloNaoRegistrado,    
        AcertoDepositaria,                         
        ConfirmacaoRecebInstProtesto,              
        ConfirmacaoRecebimentoInstrucaoSustacaoProtesto,
        AcertoControleParticipante,                
        TituloComPagamentoCancelado,               
        EntradaTituloCartorio,                     
        /// <summary>
        /// EntradaRejeitadaCEPIrregular is 19, counting from EntradaConfirmada at 0.
        /// </summary>
        EntradaRejeitadaCEPIrregular,              
        ConfirmacaoRecebInstProtestoFalimentar,    
        BaixaRejeitada,                            
        DebitoTarifasCustas,                       
        OcorrenciasPagador,                                                                            
        AlteracaoOutrosDadosRejeitados,
        InstrucaoRejeitada,  
        ConfirmacaoPedidoAlteracaoOutrosDados,
        RetiradoCartorioManutencaoCarteira,
        DesagendamentoDebitoAutomatico,
        EstornoPagamento,
        SustadoJudicial,
        AcertoDadosRateioCredito,
        CancelamentoDadosRateio,
        ConfirmacaoRecebPedidoNegativacao,
        /// <summary>
        /// The trailing comma adds no member.
        /// </summary>
        ConfirmacaoPedidoExclNegativacao,

    }
}
