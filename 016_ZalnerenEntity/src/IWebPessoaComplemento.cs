namespace Zalneren.Entity
{
    /// <summary>
    /// Delivery address of a web customer, as the integration maps hand it on.
    /// </summary>
    public interface IWebPessoaComplemento
    {
    }
}
