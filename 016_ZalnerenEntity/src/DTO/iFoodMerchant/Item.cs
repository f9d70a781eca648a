/*
 * Maps one order line for Newtonsoft.Json: product identity (id, externalCode, ean, name,
 * imageUrl), quantity and unit, the price figures, observations and the chosen Option list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Item
    {
        /// <summary>
        /// UnitPrice, Price, OptionsPrice and TotalPrice are each read from their own key. Nothing
        /// here derives one from another, so they match only as far as the payload's values do.
        /// </summary>
        [JsonProperty("unitPrice")]
        public decimal UnitPrice { get; set; }

        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty("externalCode")]
        public string ExternalCode { get; set; }

        [JsonProperty("totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty("index")]
        public int Index { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }

        [JsonProperty("ean")]
        public string Ean { get; set; }

        [JsonProperty("price")]
        public decimal Price { get; set; }

        [JsonProperty("observations")]
        public string Observations { get; set; }

        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Stays null when the payload omits options, since no list is created.
        /// </summary>
        [JsonProperty("options")]
        public List<Option> Options { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("optionsPrice")]
        public decimal OptionsPrice { get; set; }

        public Item() { }
    }
}
