namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Código de Protesto
    /// </summary>
    public enum EnumCodigoProtesto
    {
        /// <summary>
        /// Protestar dias corridos
        /// </summary>
        Protestar = 1,

        /// <summary>
        /// Não Protestar
        /// </summary>
        NaoProtestar = 3,

        /// <summary>
        /// Cancelamento de protesto automático
        /// </summary>
        CancelamentoProtestoAutomatico = 9
    }
}
