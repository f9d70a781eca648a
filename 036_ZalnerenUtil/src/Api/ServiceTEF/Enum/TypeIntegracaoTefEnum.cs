namespace Zalneren.Util.Api.ServiceTEF.Enum
{
    /// <summary>
    /// Payment-terminal integration that GerenciadorTef starts.
    /// </summary>
    public enum TypeIntegracaoTefEnum
    {
        Aditum,
        Stone
    }
}
