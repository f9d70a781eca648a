namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    /// <summary>
    /// Only one write-off option, the beneficiary profile, coded as '0'.
    /// </summary>
    public enum EnumCodigoBaixa
    {
        //Utilizar perfil do beneficiário = '0'
        UtilizarPerfilBeneficiario = 0,
    }
}
