/*
 * Card charge record as the service returns it inside authorization and cancellation replies.
 * Newtonsoft binds each JSON key to the property of the same name, and nullable types keep absent
 * keys null instead of false or 0.
 */
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class Charge
    {
        public string acquirerName { get; set; }
        public string aid { get; set; }
        public int? amount { get; set; }
        public string authorizationCode { get; set; }
        public string authorizationResponseCode { get; set; }
        /// <summary>
        /// Typed as object, so it holds a plain value for a JSON primitive, a JObject or JArray for
        /// a structure, or null.
        /// </summary>
        public object balance { get; set; }
        public string brand { get; set; }
        public string cancelationDateTime { get; set; }
        public string captureDateTime { get; set; }
        public string cardHolderName { get; set; }
        public string cardNumber { get; set; }
        public List<string> cardholderReceipt { get; set; }
        public string creationDateTime { get; set; }
        public int? installmentNumber { get; set; }
        public string installmentType { get; set; }
        public bool? isApproved { get; set; }
        public bool? isCanceled { get; set; }
        public bool? isCaptured { get; set; }
        public object merchantChargeId { get; set; }
        public List<string> merchantReceipt { get; set; }
        public string nsu { get; set; }
        public object origin { get; set; }
        public string paymentType { get; set; }
        public string transactionId { get; set; }
    }
}
