/*
 * Maps one option chosen for an order item: id, externalCode, ean, name, quantity, unit,
 * unitPrice, price, addition and index. Decimal and int keys missing from the payload stay at
 * zero, and missing strings stay null.
 */
using Zalneren.Component.Infra.Extensions;
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Option
    {
        [JsonProperty("unitPrice")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }

        [JsonProperty("ean")]
        public string Ean { get; set; }

        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("externalCode")]
        public string ExternalCode { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("index")]
        public int Index { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("addition")]
        public decimal Addition { get; set; }

        public Option() { }
    }
}
