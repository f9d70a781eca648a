/*
 * Maps one additional fee of an order payload, its type text and decimal value, through
 * Newtonsoft.Json key names.
 */
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class AdditionalFee
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        public AdditionalFee() { }
    }
}
