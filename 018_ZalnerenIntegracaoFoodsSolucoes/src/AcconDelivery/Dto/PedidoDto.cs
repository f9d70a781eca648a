using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto
{
    /// <summary>
    /// A pending order as the platform lists it. Sequential orders the events; Canceled marks an
    /// order the customer or the store has cancelled.
    /// </summary>
    public class PedidoDto
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("sequential")]
        public long Sequential { get; set; }

        [JsonProperty("canceled")]
        public bool Canceled { get; set; }

        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// "delivery", or "takeout" when the customer picks the order up.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("user")]
        public UsuarioDto User { get; set; }

        [JsonProperty("address")]
        public EnderecoDto Address { get; set; }

        [JsonProperty("items")]
        public List<ItemDto> Items { get; set; }

        [JsonProperty("payments")]
        public List<PagamentoDto> Payments { get; set; }

        [JsonProperty("deliveryFee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty("discount")]
        public decimal Discount { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("observation")]
        public string Observation { get; set; }
    }

    public class UsuarioDto
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("document")]
        public string Document { get; set; }
    }

    public class EnderecoDto
    {
        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("complement")]
        public string Complement { get; set; }

        [JsonProperty("neighborhood")]
        public string Neighborhood { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
    }

    /// <summary>
    /// An item of the order; ExternalId is the product handle in the ERP.
    /// </summary>
    public class ItemDto
    {
        [JsonProperty("externalId")]
        public string ExternalId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("observation")]
        public string Observation { get; set; }
    }

    /// <summary>
    /// A payment of the order; Method is the code the integration maps to a payment condition.
    /// </summary>
    public class PagamentoDto
    {
        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        /// <summary>
        /// Cash the customer pays with; 0 when no change is asked for.
        /// </summary>
        [JsonProperty("changeFor")]
        public decimal ChangeFor { get; set; }
    }
}
