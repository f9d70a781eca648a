/*
 * Names 26 document kinds with values 1 to 26 and no gaps, each matching the two-digit code in its
 * trailing comment.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    public enum EnumEspecieDeDocumento
    {
        /// <summary>
        /// Padding the value to two digits yields the code, so Cheque 1 becomes 01 and Outros 26
        /// stays 26; 0 has no member.
        /// </summary>
        Cheque = 1, //'01'

        DuplicataMercantil = 2, //'02'

        DuplicataMercantilIndicacao = 3, //'03'

        DuplicataServico = 4, //'04'

        DuplicataServicoIndicacao = 5, //'05'

        DuplicataRural = 6, //'06'

        LetraCambio = 7, //'07'

        NotaCreditoComercial = 8, //'08'

        NotaCreditoExportacao = 9, //'09'

        NotaCreditoIndustrial = 10, //'10'

        NotaCreditoRural = 11, //'11'

        NotaPromissoria = 12, //'12'

        NotaPromissoriaRural = 13, //'13'

        TriplicataMercantil = 14, //'14'

        TriplicataServico = 15, //'15'

        NotaSeguro = 16, //'16'

        Recibo = 17, //'17'

        Fatura = 18, //'18'

        NotaDebito = 19, //'19'

        ApoliceSeguro = 20, //'20'

        MensalidadeEscolar = 21, //'21'

        ParcelaConsorcio = 22, //'22'

        NotaFiscal = 23, //'23'

        DocumentoDivida = 24, //'24'

        CedulaProdutoRural = 25, //'25'

        Outros = 26, //'26'

    }
}
