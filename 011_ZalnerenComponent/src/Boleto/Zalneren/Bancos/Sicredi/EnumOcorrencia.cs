/*
 * Names remittance instructions with sparse values from 1 to 76; 0 has no member, so
 * default(EnumOcorrencia) is an unnamed value.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    public enum EnumOcorrencia
    {
        CadastroTitulo = 1,

        PedidoBaixa = 2,

        ConcessaoAbatimento = 4,

        CancelamentoAbatimento = 5,

        AlteracaoVencimento = 6,

        Protestar = 9,

        SustarProtesto = 18,

        SustarProtestoManterCarteira = 19,

        AlteracaoOutrosDados = 31,

        PedidoNegativacao = 45,

        ExcluirNegativacaoManterCarteira = 75,

        ExcluirNegativacaoBaixarTitulo = 76,
    }
}
