using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    /// <summary>
    /// A delivery-platform order being imported: the web order with its items and payments, kept
    /// together in memory until it is saved.
    /// </summary>
    [Serializable]
    public class TempPedidoIFood
    {
        public WebPedido WebPedido { get; set; }
        public List<TempPedidoIFoodItem> Itens { get; set; } = new List<TempPedidoIFoodItem>();
        public List<WebPedidoParcela> ListaWebPedidoParcela { get; set; } = new List<WebPedidoParcela>();
    }

    /// <summary>
    /// One item of an order being imported, with its exceptions (extras and removals).
    /// </summary>
    [Serializable]
    public class TempPedidoIFoodItem
    {
        public WebPedidoItem WebPedidoItem { get; set; }
        public List<WebPedidoItemExcecao> ListaWebPedidoItemExcecao { get; set; } = new List<WebPedidoItemExcecao>();
    }
}
