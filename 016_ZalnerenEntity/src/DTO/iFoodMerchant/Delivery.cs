/*
 * Models the delivery block of an order payload for Newtonsoft.Json. Delivery holds the mode, the
 * deliverer, the target time and a DeliveryAddress, which in turn holds a Coordinates pair. Each
 * JsonProperty maps a camelCase JSON key onto a PascalCase property.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Coordinates
    {
        /// <summary>
        /// Latitude and longitude are kept as strings, so they must be parsed before any numeric
        /// use.
        /// </summary>
        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        public Coordinates() { }
    }

    public class DeliveryAddress
    {
        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("streetName")]
        public string StreetName { get; set; }

        [JsonProperty("formattedAddress")]
        public string FormattedAddress { get; set; }

        [JsonProperty("streetNumber")]
        public string StreetNumber { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("coordinates")]
        public Coordinates Coordinates { get; set; }

        [JsonProperty("neighborhood")]
        public string Neighborhood { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("complement")]
        public string Complement { get; set; }

        public DeliveryAddress() { }
    }

    public class Delivery
    {
        /// <summary>
        /// Starting with an empty DeliveryAddress means a payload without deliveryAddress still
        /// leaves a non-null object to read.
        /// </summary>
        public Delivery()
        {
            DeliveryAddress = new DeliveryAddress();
        }

        [JsonProperty("mode")]
        public string Mode { get; set; }

        [JsonProperty("deliveredBy")]
        public string DeliveredBy { get; set; }

        [JsonProperty("deliveryAddress")]
        public DeliveryAddress DeliveryAddress { get; set; }

        /// <summary>
        /// This is non-nullable, so a payload without this key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("deliveryDateTime")]
        public DateTime DeliveryDateTime { get; set; }
    }
}
