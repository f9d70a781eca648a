namespace Zalneren.Entity.Foods.Balanca
{
    /// <summary>
    /// Scale label layouts; the numeric values are stored, so keep them fixed.
    /// </summary>
    public enum LayouItensEnum
    {
        MGV5Versao1 = 0,
        MGV6Versao1 = 1,
        MGV6Versao2 = 2
    }
}
