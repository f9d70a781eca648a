/*
 * Holds one order benefit that Newtonsoft.Json reads from the keys named in each attribute.
 * WebPedidoMap filters benefits by Target and sums their merchant sponsorship share.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.iFood.Dto
{
    public class BenefitsDto
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "value")]
        public decimal Value { get; set; }

        [JsonProperty(PropertyName = "sponsorshipValues")]
        public SponsorShipValuesDto SponsorShipValues { get; set; }

        /// <summary>
        /// WebPedidoMap compares this exactly with ITEM, CART or DELIVERY_FEE, so the match is
        /// case-sensitive.
        /// </summary>
        [JsonProperty(PropertyName = "target")]
        public string Target { get; set; }

        [JsonProperty(PropertyName = "targetID")]
        public string TargetId { get; set; }



    }
}
