/*
 * Newtonsoft.Json data shapes for orders read from the anotaAI platform. A paged listing (Info)
 * holds Doc entries, and a response wrapper (Pedido) holds one PedidoInfo. PedidoSubItem derives
 * its own subtotal and surcharge from its deserialized price fields. WebPedidoItemExcecaoMap and
 * WebPedidoItemMap read PedidoSubItem to build local item lines.
 */
#region using

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

#endregion

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto
{
    public class PedidoDiscount
    {
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("tag")]
        public string Tag { get; set; }
    }

    /// <summary>
    /// Start and End are kept as plain strings and are not parsed here. Only Date is a DateTime.
    /// </summary>
    public class ScheduleOrder
    {
        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("start")]
        public string Start { get; set; }

        [JsonProperty("end")]
        public string End { get; set; }

        [JsonProperty("timezone")]
        public string Timezone { get; set; }
    }

    public class PedidoSubItem
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// ExternalId holds a local handle as text. The mappers parse it with int.TryParse, so an
        /// empty or non-numeric value becomes 0.
        /// </summary>
        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("externalCode")]
        public string ExternalCode { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("id_parent")]
        public int IdParent { get; set; }

        /// <summary>
        /// Computed rather than read from JSON. For example, Quantity 2 at Price 3.50 gives 7.00.
        /// </summary>
        public decimal SubTotal
        {
            get { return (decimal)Quantity * Price; }
        }

        /// <summary>
        /// This is the amount by which Total exceeds SubTotal. Total 8.00 against SubTotal 7.00
        /// gives 1.00, and a Total below SubTotal yields a negative value.
        /// </summary>
        public decimal VlrAcrescimo
        {
            get { return (this.Total - this.SubTotal); }
        }
    }

    public class Doc
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("check")]
        public int Check { get; set; }

        [JsonProperty("schedule_order")]
        public ScheduleOrder ScheduleOrder { get; set; }

        [JsonProperty("salesChannel")]
        public string SalesChannel { get; set; }

        /// <summary>
        /// This property has no JsonProperty name, so Newtonsoft matches it by its property name.
        /// </summary>
        public PedidoInfo Pedido { get; set; }
    }

    /// <summary>
    /// One page of a paged listing. Docs holds the entries, and Count, Limit and Currentpage
    /// describe the paging.
    /// </summary>
    public class Info
    {
        [JsonProperty("docs")]
        public List<Doc> Docs { get; set; }

        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("limit")]
        public int Limit { get; set; }

        [JsonProperty("currentpage")]
        public int Currentpage { get; set; }
    }

    /// <summary>
    /// Response wrapper: Success flags the call outcome and Info carries the order itself.
    /// </summary>
    public class Pedido
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("info")]
        public PedidoInfo Info { get; set; }
    }

    /// <summary>
    /// It has no members, so by default Newtonsoft ignores any fields in JSON bound to it.
    /// </summary>
    public class PedidoCoordinates
    {
    }
}
