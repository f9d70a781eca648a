namespace Zalneren.Component.Infra
{
    /// <summary>
    /// The yes/no flags that the tables and grids keep as the texts "SIM" and "NÃO" (e.g. the
    /// Selecionado of the slips, the ValueChecked/ValueUnchecked of their check columns).
    /// </summary>
    public enum SiNaoEnum
    {
        SIM,
        NAO
    }

    public static class SiNaoEnumExtension
    {
        /// <summary>The text stored in the database: "SIM" or "NÃO".</summary>
        public static string ToDatabase(this SiNaoEnum valor)
        {
            return valor == SiNaoEnum.SIM ? "SIM" : "NÃO";
        }
    }
}
