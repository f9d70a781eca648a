/*
 * Document kinds as fixed numbers: 1 to 26 in order, then WebService at 36, leaving 27 to 35
 * unused. The default value 0 names no member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    public enum EnumEspecieDeDocumento
    { 
        Cheque = 1, 
        DuplicataMercantil = 2, 
        DuplicataMercantilIndicacao = 3, 
        DuplicataServico = 4, 
        DuplicataServicoIndicacao = 5, 
        DuplicataRural = 6, 
        LetraCambio = 7, 
        NotaCreditoComercial = 8, 
        NotaCreditoExportacao = 9, 
        NotaCreditoIndustrial = 10, 
        NotaCreditoRural = 11, 
        NotaPromissoria = 12, 
        NotaPromissoriaRural = 13, 
        TriplicataMercantil = 14, 
        TriplicataServico = 15, 
        NotaSeguro = 16, 
        Recibo = 17, 
        Fatura = 18, 
        NotaDebito = 19, 
        ApoliceSeguro = 20, 
        MensalidadeEscolar = 21, 
        ParcelaConsorcio = 22, 
        NotaFiscal = 23, 
        DocumentoDivida = 24, 
        CedulaProdutoRural = 25, 
        Outros = 26, 
        /// <summary>
        /// This is the only value outside the 1 to 26 run. The Caixa list has the same first 26
        /// names and numbers but no WebService.
        /// </summary>
        WebService = 36        
    }
}
