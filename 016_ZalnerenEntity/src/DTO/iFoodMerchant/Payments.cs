using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    /// <summary>
    /// Payment part of a marketplace order: the list of methods the customer paid with.
    /// </summary>
    public class Payments
    {
        [JsonProperty("methods")]
        public List<Methods> Methods { get; set; }

        public Payments() { }
    }

    public class Methods
    {
        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        [JsonProperty("cash")]
        public Cash Cash { get; set; }

        public Methods() { }
        public bool Prepaid { get; set; }
    }

    public class Cash
    {
        [JsonProperty("changeFor")]
        public decimal ChangeFor { get; set; }

        public Cash() { }
    }

    /// <summary>
    /// Discount granted on the order, with the share each sponsor pays.
    /// </summary>
    public class Benefit
    {
        [JsonProperty("target")]
        public string Target { get; set; }

        [JsonProperty("sponsorshipValues")]
        public List<SponsorshipValue> SponsorshipValues { get; set; }

        public Benefit() { }
    }

    public class SponsorshipValue
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }

        public SponsorshipValue() { }
    }

    public class Merchant
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        public Merchant() { }
    }

    public class Picking
    {
        [JsonProperty("picker")]
        public string Picker { get; set; }

        public Picking() { }
    }

    public class Total
    {
        [JsonProperty("additionalFees")]
        public decimal AdditionalFees { get; set; }

        [JsonProperty("deliveryFee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty("orderAmount")]
        public decimal OrderAmount { get; set; }

        public Total() { }
    }
}
