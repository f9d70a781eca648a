namespace Zalneren.Component.Boleto.Bancos.Sicoob
{
    /// <summary>
    /// Código de Protesto
    /// </summary>
    public enum EnumCodigoProtesto
    {
        /// <summary>
        /// Protestar em D+1 (dia corrido)
        /// </summary>
        Protestar = 1,

        /// <summary>
        /// Protestar em D+2 (dia útil) 
        /// </summary>
        ProtestarDiasUteis = 2,

        /// <summary>
        /// Não protesto
        /// </summary>
        NaoProtestar = 3,

        /// <summary>
        /// Cancelar o Protesto
        /// </summary>
        CancelarProtesto = 9
    }
}
