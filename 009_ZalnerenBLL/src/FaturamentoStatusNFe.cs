namespace Zalneren.BLL
{
    /// <summary>NF-e status texts of a billed note (Notas.NfeStatus) that the billing code tests.</summary>
    public static class FaturamentoStatusNFe
    {
        public const string IMPORTADA = "IMPORTADA";
        public const string AUTORIZADA = "AUTORIZADA";
    }
}
