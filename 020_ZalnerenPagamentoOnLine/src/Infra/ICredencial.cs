namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// Credentials of a gateway account, handed to the factory that builds the gateway's ICobranca.
    /// </summary>
    public interface ICredencial
    {
    }
}
