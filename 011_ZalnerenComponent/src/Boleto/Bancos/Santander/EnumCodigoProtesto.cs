namespace Zalneren.Component.Boleto.Bancos.Santander
{
    /// <summary>
    /// Código de Protesto
    /// </summary>
    public enum EnumCodigoProtesto
    {
        /// <summary>
        /// Não Protestar
        /// </summary>
        NaoProtestar = 0,

        /// <summary>
        /// Protestar dias corridos
        /// </summary>
        Protestar = 1,

        /// <summary>
        /// Protestar dias úteis
        /// </summary>
        ProtestarDiasUteis = 2,

        /// <summary>
        /// Utilizar o Perfil de Parametrização do Beneficiário
        /// </summary>
        UtilizarPerfilBeneficiario = 3,

        /// <summary>
        /// Cancelamento de protesto automático
        /// </summary>
        CancelamentoProtestoAutomatico = 9
    }
}
