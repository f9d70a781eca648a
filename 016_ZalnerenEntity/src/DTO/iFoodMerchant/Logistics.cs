/*
 * Maps the customer block of an order payload, with the customer's phone held in its own Phone
 * object.
 */
using Zalneren.Component.Infra.Extensions;
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Phone
    {
        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("localizer")]
        public string Localizer { get; set; }

        [JsonProperty("localizerExpiration")]
        public DateTime LocalizerExpiration { get; set; }

        /// <summary>
        /// Worked out on each read and bound to no key. RemoverFormatacao is applied to Number and
        /// to Localizer, and the results are joined with "ID:" placed directly after the number,
        /// with no space.
        /// </summary>
        public string Complete
        {
            get
            {
                return $"{Number.RemoverFormatacao()}" + $"ID:{Localizer.RemoverFormatacao()}";
            }
        }

        public Phone() { }
    }

    public class Customer
    {
        [JsonProperty("phone")]
        public Phone Phone { get; set; }

        [JsonProperty("documentNumber")]
        public string DocumentNumber { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("ordersCountOnMerchant")]
        public int OrdersCountOnMerchant { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        public Customer() { }
    }
}
