using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto
{
    /// <summary>
    /// An order as the platform answers it. EnderecoForaPadrao is not read from the answer: the
    /// import sets it when the postal code lookup finds another address.
    /// </summary>
    public class PedidoInfo
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        [JsonProperty("shortReference")]
        public string ShortReference { get; set; }

        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// "DELIVERY", or "TAKE" when the customer picks the order up.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("check")]
        public int Check { get; set; }

        [JsonProperty("customer")]
        public PedidoCustomer Customer { get; set; }

        [JsonProperty("deliveryAddress")]
        public PedidoDeliveryAddress DeliveryAddress { get; set; }

        [JsonProperty("items")]
        public List<PedidoItem> Items { get; set; }

        [JsonProperty("payments")]
        public List<PedidoPayment> Payments { get; set; }

        [JsonProperty("discounts")]
        public List<PedidoDiscount> Discounts { get; set; }

        [JsonProperty("deliveryFee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("observation")]
        public string Observation { get; set; }

        [JsonProperty("schedule_order")]
        public ScheduleOrder ScheduleOrder { get; set; }

        /// <summary>
        /// True when the order is to be delivered (type "DELIVERY").
        /// </summary>
        [JsonIgnore]
        public bool Delivery
        {
            get { return string.Equals(Type, "DELIVERY", StringComparison.OrdinalIgnoreCase); }
        }

        public bool EnderecoForaPadrao { get; set; }
    }

    public class PedidoCustomer
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }
    }

    public class PedidoDeliveryAddress
    {
        [JsonProperty("streetName")]
        public string StreetName { get; set; }

        [JsonProperty("streetNumber")]
        public string StreetNumber { get; set; }

        [JsonProperty("complement")]
        public string Complement { get; set; }

        [JsonProperty("neighborhood")]
        public string Neighborhood { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("coordinates")]
        public PedidoCoordinates Coordinates { get; set; }
    }

    /// <summary>
    /// An item of the order; VlrSubTotal and VlrAcrescimo are computed as for its sub-items.
    /// </summary>
    public class PedidoItem
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("observation")]
        public string Observation { get; set; }

        [JsonProperty("subItems")]
        public List<PedidoSubItem> SubItems { get; set; }

        public decimal VlrSubTotal
        {
            get { return (decimal)Quantity * Price; }
        }

        /// <summary>
        /// What the total exceeds quantity times price (the add-ons charged on the item).
        /// </summary>
        public decimal VlrAcrescimo
        {
            get { return Total - VlrSubTotal; }
        }
    }

    public class PedidoPayment
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        /// <summary>
        /// Cash the customer pays with; null when no change is asked for.
        /// </summary>
        [JsonProperty("changeFor")]
        public decimal? ChangeFor { get; set; }

        [JsonProperty("cardSelected")]
        public string CardSelected { get; set; }

        [JsonProperty("prepaid")]
        public bool Prepaid { get; set; }
    }

    /// <summary>
    /// Answer of the order list call: the orders waiting in Info.Docs.
    /// </summary>
    public class Pooling
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("info")]
        public Info Info { get; set; }
    }
}
