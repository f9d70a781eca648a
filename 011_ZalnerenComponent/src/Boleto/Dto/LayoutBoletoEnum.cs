namespace Zalneren.Component.Boleto.Dto
{
    /// <summary>
    /// Enum com os tipos de Layout disponíveis para o boleto.
    /// </summary>
    public enum LayoutBoletoEnum
    {
        /// <summary>
        /// Layout normal de boleto.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// Layout de boleto em meia folha superior do papel A5.
        /// </summary>
        MeiaFolhaSuperior = 2,

        /// <summary>
        /// Layout de boleto em meia folha inferior do papel A5.
        /// </summary>
        MeiaFolhaInferior = 3,

        /// <summary>
        /// Layout de boleto de carnê.
        /// </summary>
        Carne = 4
    }
}
