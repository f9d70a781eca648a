/*
 * Names three settlement choices; no member is 0, the enum's default.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    public enum EnumCodigoBaixa
    {
        BaixarDevolver = 1,

        NaoBaixarNaoDevolver = 2,

        UtilizarPerfilBeneficiario = 3,
    }
}
