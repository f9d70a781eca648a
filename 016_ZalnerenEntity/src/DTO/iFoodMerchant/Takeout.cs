/*
 * Maps the takeout block of an order payload, holding its mode and its takeoutDateTime.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Takeout
    {
        [JsonProperty("mode")]
        public string Mode { get; set; }

        [JsonProperty("takeoutDateTime")]
        public DateTime TakeoutDateTime { get; set; }

        public Takeout() { }
    }
}
