namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Starting at 1 leaves zero unnamed, so an unset field is distinguishable from Cnab240; the
    /// digits in each name give the format's record length.
    /// </summary>
    public enum EnumTipoArquivo
    {
        /// <summary>
        /// Formato Arquivo - 240
        /// </summary>
        Cnab240 = 1,
        /// <summary>
        /// Formato Arquivo - 400
        /// </summary>
        Cnab400 = 2,
        /// <summary>
        /// Formato Arquivo - 643 - CBR
        /// </summary>
        Cbr643 = 3,
        /// <summary>
        /// Outro formato de Arquivo
        /// </summary>
        Outro = 4
    }
}
