namespace Zalneren.Component.Boleto.Bancos.Sicredi
{
    /// <summary>
    /// Códigos para baixas de título
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Only zero is defined, so every write-off code cast from this enum yields NaoUtilizado.
        /// </summary>
        NaoUtilizado = 0
    }
}
