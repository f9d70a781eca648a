/*
 * Only Cheque has an explicit value, 1, so the rest count up from it and Outros is 26. These match
 * the BancoDoBrasil list name for name and number for number through 26.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    public enum EnumEspecieDeDocumento
    {
        Cheque = 1,
        DuplicataMercantil,
        DuplicataMercantilIndicacao,
        DuplicataServico,
        DuplicataServicoIndicacao,
        DuplicataRural,
        LetraCambio,
        NotaCreditoComercial,
        NotaCreditoExportacao,
        NotaCreditoIndustrial,
        NotaCreditoRural,
        NotaPromissoria,
        NotaPromissoriaRural,
        TriplicataMercantil,
        TriplicataServico,
        NotaSeguro,
        Recibo,
        Fatura,
        NotaDebito,
        ApoliceSeguro,
        MensalidadeEscolar,
        ParcelaConsorcio,
        NotaFiscal,
        DocumentoDivida,
        CedulaProdutoRural,
        Outros,
    }
}
