/*
 * Maps the indoor block of an order payload: the service mode, the target delivery time and the
 * table, which is kept as text.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Indoor
    {
        [JsonProperty("mode")]
        public string Mode { get; set; }

        [JsonProperty("deliveryDateTime")]
        public DateTime DeliveryDateTime { get; set; }

        [JsonProperty("table")]
        public string Table { get; set; }

        public Indoor() { }
    }
}
