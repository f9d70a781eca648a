namespace Zalneren.Entity
{
    /// <summary>
    /// Web order item as the integration maps see it while they total it and link the product.
    /// </summary>
    public interface IWebPedidoItem
    {
        decimal Desconto { get; set; }
        decimal Subtotal { get; set; }
        decimal Total { get; set; }
        decimal ValorAcrescimo { get; set; }
        Itens IteHandle { get; set; }
    }
}
