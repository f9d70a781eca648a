namespace Zalneren.Entity.Foods.Balanca
{
    /// <summary>
    /// Scale label layouts; the numeric values are stored, so keep them fixed.
    /// </summary>
    public enum LayouItensEnum
    {
        MGV5Versao1 = 0,
        MGV6Versao1 = 1,
        MGV6Versao2 = 2,
        // Other names the export screens use for the same layouts.
        MGV5v1 = MGV5Versao1,
        MGV6 = MGV6Versao1,
        MGV6_V2 = MGV6Versao2
    }
}
