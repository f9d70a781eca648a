/*
 * Maps a scheduled order's delivery window as start and end times. Both are non-nullable and stay
 * at DateTime.MinValue when absent.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Schedule
    {
        [JsonProperty("deliveryDateTimeStart")]
        public DateTime DeliveryDateTimeStart { get; set; }

        [JsonProperty("deliveryDateTimeEnd")]
        public DateTime DeliveryDateTimeEnd { get; set; }

        public Schedule() { }
    }
}
