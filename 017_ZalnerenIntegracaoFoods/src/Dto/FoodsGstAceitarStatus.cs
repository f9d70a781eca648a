namespace Zalneren.Integracao.Foods.Dto
{
    /// <summary>
    /// Production status codes (FoodsStatus.Codigo) that the accepted-orders buttons move an order
    /// to: the same codes FormGerenciadorNew passes for "Pode Retirar", "Despachar" and
    /// "Foi Entregue".
    /// </summary>
    public enum FoodsGstAceitarStatus
    {
        SaiuEntrega = 10,
        Retirada = 11,
        Entregue = 15
    }
}
