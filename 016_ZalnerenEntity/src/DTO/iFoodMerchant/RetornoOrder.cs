/*
 * Root object that an order payload deserializes into with Newtonsoft.Json. It holds header data
 * (ids, type, timing, channel, creation time), payments, totals, benefits, fees, customer and
 * items, plus the delivery, schedule, indoor and takeout blocks. Two extra members let code attach
 * a RetornoPolling event and an address flag next to the payload data.
 */
using Zalneren.Component.Infra.Extensions;
using System.Collections.Generic;
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class RetornoOrder
    {
        #region Extra 
        /// <summary>
        /// Polling and EnderecoForaPadrao have no JsonProperty. They are filled from the payload
        /// only if it has a key matching the property name itself; otherwise code must set them.
        /// </summary>
        public RetornoPolling Polling { get; set; }

        public bool EnderecoForaPadrao { get; set; }
        #endregion

        [JsonProperty("benefits")]
        public List<Benefit> Benefits { get; set; }

        [JsonProperty("orderType")]
        public string OrderType { get; set; }

        [JsonProperty("payments")]
        public Payments Payments { get; set; }

        [JsonProperty("merchant")]
        public Merchant Merchant { get; set; }

        [JsonProperty("salesChannel")]
        public string SalesChannel { get; set; }

        [JsonProperty("picking")]
        public Picking Picking { get; set; }

        [JsonProperty("orderTiming")]
        public string OrderTiming { get; set; }

        /// <summary>
        /// CreatedAt and PreparationStartDateTime are non-nullable and stay at DateTime.MinValue
        /// when their keys are absent.
        /// </summary>
        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty("total")]
        public Total Total { get; set; }

        [JsonProperty("preparationStartDateTime")]
        public DateTime PreparationStartDateTime { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("displayId")]
        public string DisplayId { get; set; }

        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        [JsonProperty("customer")]
        public Customer Customer { get; set; }

        [JsonProperty("extraInfo")]
        public string ExtraInfo { get; set; }

        [JsonProperty("additionalFees")]
        public List<AdditionalFee> AdditionalFees { get; set; }

        [JsonProperty("delivery")]
        public Delivery Delivery { get; set; }

        [JsonProperty("schedule")]
        public Schedule Schedule { get; set; }

        [JsonProperty("indoor")]
        public Indoor Indoor { get; set; }

        [JsonProperty("takeout")]
        public Takeout Takeout { get; set; }

        public RetornoOrder() { }
    }
}
