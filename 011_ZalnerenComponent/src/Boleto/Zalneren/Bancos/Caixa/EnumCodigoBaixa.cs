namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// NaoBaixarNaoDevolver follows BaixarDevolver as 2, and no member is 0.
    /// </summary>
    public enum EnumCodigoBaixa
    {
        BaixarDevolver=1, //Baixar e devolver
        NaoBaixarNaoDevolver //Não Baixar / Não Devolver
    }
}
