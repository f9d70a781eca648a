namespace Zalneren.Component.Boleto.Bancos.Itau
{
    /// <summary>
    /// Código de Protesto
    /// </summary>
    public enum EnumCodigoProtesto
    {
        /// <summary>
        /// Não Protestar
        /// </summary>
        NaoProtestar = 10,

        /// <summary>
        /// Protestar dias corridos
        /// </summary>
        Protestar = 34,

        /// <summary>
        /// Protestar dias úteis
        /// </summary>
        ProtestarDiasUteis = 35,

        /// <summary>
        /// Protesto para fins falimentares (utilizar somente no modelo Mod1, para carteiras 14, 15, 20, 21, 22 e 23)
        /// </summary>
        ProtestarFinsFalimentares = 42
    }
}
