/*
 * Implicit numbering from EntrataTitulo at 1 makes AlteracaoDevolucaoProtesto 12. The default 0
 * names no member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    public enum EnumOcorrencia
    {
        EntrataTitulo = 1,
        PedidoBaixa,
        ConcessaoAbatimento,
        CancelamentoAbatimento,
        AlteracaoVencimento,
        AlteracaoUsoEmpresa,
        AlteracaoPrazoProtesto,
        AlteracaoPrazoDevolucao,
        AlteracaoOutrosDados,
        AlteracaoDadosEmissaoBloqueto,
        AlteracaoProtestoDevolucao,
        AlteracaoDevolucaoProtesto
    }

}
