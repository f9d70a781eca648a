namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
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
        /// Protestar dias úteis
        /// </summary>
        ProtestarDiasUteis = 2,

        /// <summary>
        /// Não Protestar
        /// </summary>
        NaoProtestar = 3,
    }
}
