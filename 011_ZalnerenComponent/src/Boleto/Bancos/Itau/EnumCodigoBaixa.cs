namespace Zalneren.Component.Boleto.Bancos.Itau
{
    /// <summary>
    /// Código de baixa/devolução
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Baixar/Devolver 05 dias corridos
        /// </summary>
        BaixarDevolver05 = 2,

        /// <summary>
        /// Baixar/Devolver 30 dias corridos
        /// </summary>
        BaixarDevolver30 = 3,

        /// <summary>
        /// Baixar/Devolver 10 dias corridos
        /// </summary>
        BaixarDevolver10 = 6,

        /// <summary>
        /// Baixar/Devolver 15 dias corridos
        /// </summary>
        BaixarDevolver15 = 7,

        /// <summary>
        /// Baixar/Devolver 20 dias corridos
        /// </summary>
        BaixarDevolver20 = 8,

        /// <summary>
        /// Baixar/Devolver 25 dias corridos
        /// </summary>
        BaixarDevolver25 = 11,

        /// <summary>
        /// Baixar/Devolver 35 dias corridos
        /// </summary>
        BaixarDevolver35 = 12,

        /// <summary>
        /// Baixar/Devolver 40 dias corridos
        /// </summary>
        BaixarDevolver40 = 13,

        /// <summary>
        /// Baixar/Devolver 45 dias corridos
        /// </summary>
        BaixarDevolver45 = 14,

        /// <summary>
        /// Baixar/Devolver 50 dias corridos
        /// </summary>
        BaixarDevolver50 = 15,

        /// <summary>
        /// Baixar/Devolver 55 dias corridos
        /// </summary>
        BaixarDevolver55 = 16,

        /// <summary>
        /// Baixar/Devolver 60 dias corridos
        /// </summary>
        BaixarDevolver60 = 17,

        /// <summary>
        /// Baixar/Devolver 90 dias corridos
        /// </summary>
        BaixarDevolver90 = 18
    }
}
