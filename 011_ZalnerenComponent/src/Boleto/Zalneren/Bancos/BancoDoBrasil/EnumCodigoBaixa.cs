/*
 * There is a single member, so UtilizarPerfilBeneficiario has value 0, which is also the default.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    public enum EnumCodigoBaixa
    {
        UtilizarPerfilBeneficiario
    }
}
