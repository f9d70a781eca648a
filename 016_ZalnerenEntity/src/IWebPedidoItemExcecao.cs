namespace Zalneren.Entity
{
    /// <summary>
    /// Web order item exception as the integration maps see it while they work out its unit value.
    /// </summary>
    public interface IWebPedidoItemExcecao
    {
        decimal Quantidade { get; set; }
        decimal Valor { get; set; }
        decimal Total { get; set; }
        Grupos2Excecoes ExcHandle { get; set; }
    }
}
