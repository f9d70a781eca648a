namespace Zalneren.Entity
{
    /// <summary>
    /// Web order as the integration maps see it while they adjust its amounts.
    /// </summary>
    public interface IWebPedido
    {
        decimal ValorTotal { get; set; }
        decimal ValorTroco { get; set; }
    }
}
