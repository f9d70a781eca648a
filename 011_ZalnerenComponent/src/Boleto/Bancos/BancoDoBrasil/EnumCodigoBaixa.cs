namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Código de baixa/devolução
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Utilizar o Perfil de Parametrização do Beneficiário
        /// </summary>
        UtilizarPerfilBeneficiario = 0
    }
}
