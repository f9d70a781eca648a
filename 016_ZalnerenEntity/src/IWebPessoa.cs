namespace Zalneren.Entity
{
    /// <summary>
    /// Customer received from a web channel, as the integration maps hand it on.
    /// </summary>
    public interface IWebPessoa
    {
    }
}
