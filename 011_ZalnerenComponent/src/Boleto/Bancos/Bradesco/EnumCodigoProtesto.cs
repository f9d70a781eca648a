namespace Zalneren.Component.Boleto.Bancos.Bradesco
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
        Protestar = 6,

        /// <summary>
        /// Negativar (a critério do Banco)
        /// </summary>
        Negativar = 7,

        /// <summary>
        /// Protesto para fins falimentares (utilizar somente no modelo Mod1, para carteiras 06, 09, 19, 21 e 22)
        /// </summary>
        ProtestoFalimentar = 5
    }
}
