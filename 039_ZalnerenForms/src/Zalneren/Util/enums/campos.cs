namespace Zalneren.Util.enums
{
    /// <summary>
    /// Value fields by their number of decimal places (GlobalConfig.getDivisor: 10 to the power of
    /// the field's position); missing from the first commit.
    /// </summary>
    public enum campos
    {
        qtd,
        vlrunitario,
        vlrtotal,
        vlrliquido,
        vlrbase
    }
}
