/*
 * Holds the order's delivery method as Newtonsoft.Json reads it from the keys named in each
 * attribute. WebPedidoMap reads it to build the delivery note.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.iFood.Dto
{
    public class DeliveryMethodDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "value")]
        public decimal Value { get; set; }

        /// <summary>
        /// MinTime and MaxTime are added as minutes to the order's local creation time.
        /// </summary>
        [JsonProperty(PropertyName = "minTime")]
        public Int32 MinTime { get; set; }

        [JsonProperty(PropertyName = "maxTime")]
        public Int32 MaxTime { get; set; }

        [JsonProperty(PropertyName = "mode")]
        public string Mode { get; set; }

        /// <summary>
        /// Reads the JSON key deliveredBy; an empty value is handled like any unknown one.
        /// </summary>
        [JsonProperty(PropertyName = "deliveredBy")]
        public string DeliveryBy { get; set; }
    }
}
