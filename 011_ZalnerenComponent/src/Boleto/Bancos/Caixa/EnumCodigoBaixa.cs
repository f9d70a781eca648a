namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Código de baixa/devolução
    /// </summary>
    public enum EnumCodigoBaixa
    {
        /// <summary>
        /// Baixar/Devolver
        /// </summary>
        BaixarDevolver = 1,

        /// <summary>
        /// Não baixar/Não devolver
        /// </summary>
        NaoBaixarNaoDevolver = 2,
    }
}
