namespace Zalneren.Component.Boleto.Bancos.Santander
{
    /// <summary>
    /// Código de baixa/devolução
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Baixar/Devolver
        /// </summary>
        BaixarDevolver = 1,

        /// <summary>
        /// Não baixar/Não devolver
        /// </summary>
        NaoBaixarNaoDevolver = 2,

        /// <summary>
        /// Utilizar o Perfil de Parametrização do Beneficiário
        /// </summary>
        UtilizarPerfilBeneficiario = 3
    }
}
