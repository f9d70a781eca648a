/*
 * Names remittance instructions whose values, padded to two digits, give the codes noted beside
 * them, for example 6 giving 06.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    public enum EnumOcorrencia
    {
        EntradaTitulos = 1, //'01'

        SolicitacaoBaixas = 2, //'02'

        ProrrogacaoVencimento = 6, //'06'

        Protestar = 9, //'09'

        DesistenciaProtestoBaixaTitulo = 10, //'10'

        DesistenciaProtestoManterCarteira = 11, //'11'

        AlteracaoOutrosDados = 31, //'31'

    }
}
