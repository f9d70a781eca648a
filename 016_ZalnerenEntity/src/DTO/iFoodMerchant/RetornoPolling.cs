/*
 * Maps an event returned by polling: its id, short and full code, orderId, creation time and a
 * Metadata object. Metadata gathers cancellation details under upper-case keys. Its
 * CANCELLATION_OCCURRENCE object splits occurrences into RESTAURANT, CONSUMER and LOGISTIC, each
 * with FINANCIAL_OCCURRENCE and PAYMENT_TYPE text. Reopenable is a separate shape with an
 * identifier, a type and a reopenable flag.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class RetornoPolling
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("fullCode")]
        public string FullCode { get; set; }

        [JsonProperty("orderId")]
        public string OrderId { get; set; }

        [JsonProperty("createdAt")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty("metadata")]
        public Metadata Metadata { get; set; }

        public RetornoPolling() { }
    }

    public class RESTAURANT
    {
        [JsonProperty("FINANCIAL_OCCURRENCE")]
        public string FINANCIALOCCURRENCE { get; set; }

        [JsonProperty("PAYMENT_TYPE")]
        public string PAYMENTTYPE { get; set; }
        public RESTAURANT() { }
    }

    public class CONSUMER
    {
        [JsonProperty("FINANCIAL_OCCURRENCE")]
        public string FINANCIALOCCURRENCE { get; set; }

        [JsonProperty("PAYMENT_TYPE")]
        public string PAYMENTTYPE { get; set; }
        public CONSUMER() { }
    }

    public class LOGISTIC
    {
        [JsonProperty("FINANCIAL_OCCURRENCE")]
        public string FINANCIALOCCURRENCE { get; set; }

        [JsonProperty("PAYMENT_TYPE")]
        public string PAYMENTTYPE { get; set; }
        public LOGISTIC() { }
    }

    public class CANCELLATIONOCCURRENCE
    {
        [JsonProperty("RESTAURANT")]
        public RESTAURANT RESTAURANT { get; set; }

        [JsonProperty("CONSUMER")]
        public CONSUMER CONSUMER { get; set; }

        [JsonProperty("LOGISTIC")]
        public LOGISTIC LOGISTIC { get; set; }
        public CANCELLATIONOCCURRENCE() { }
    }

    public class Metadata
    {
        /// <summary>
        /// Property names drop the underscores of their JSON keys, so CANCEL_STAGE becomes
        /// CANCELSTAGE. Match payload fields by the JsonProperty text, not the property name.
        /// ownerName, CLIENT_ID and appName keep their key unchanged.
        /// </summary>
        [JsonProperty("CANCEL_STAGE")]
        public string CANCELSTAGE { get; set; }

        [JsonProperty("ORIGIN")]
        public string ORIGIN { get; set; }

        [JsonProperty("CANCEL_CODE")]
        public string CANCELCODE { get; set; }

        [JsonProperty("CANCELLATION_OCCURRENCE")]
        public CANCELLATIONOCCURRENCE CANCELLATIONOCCURRENCE { get; set; }

        /// <summary>
        /// A payload without TIMEOUT_EVENT leaves this false.
        /// </summary>
        [JsonProperty("TIMEOUT_EVENT")]
        public bool TIMEOUTEVENT { get; set; }

        [JsonProperty("CANCEL_ORIGIN")]
        public string CANCELORIGIN { get; set; }

        [JsonProperty("CANCEL_REASON")]
        public string CANCELREASON { get; set; }

        [JsonProperty("CANCEL_USER")]
        public string CANCELUSER { get; set; }

        [JsonProperty("CANCELLATION_REQUESTED_EVENT_ID")]
        public string CANCELLATIONREQUESTEDEVENTID { get; set; }

        [JsonProperty("ownerName")]
        public string ownerName { get; set; }

        [JsonProperty("CLIENT_ID")]
        public string CLIENT_ID { get; set; }

        [JsonProperty("appName")]
        public string appName { get; set; }

        public Metadata() { }
    }

    public class Reopenable
    {
        /// <summary>
        /// Identifier and Type are typed object, so Newtonsoft.Json picks the runtime value: a
        /// primitive for scalar JSON and a JToken for objects or arrays.
        /// </summary>
        [JsonProperty("identifier")]
        public object Identifier { get; set; }

        [JsonProperty("type")]
        public object Type { get; set; }

        /// <summary>
        /// A property named Reopenable would clash with its class name, which C# forbids.
        /// EhReopenable still binds to the reopenable key.
        /// </summary>
        [JsonProperty("reopenable")]
        public bool EhReopenable { get; set; }

        public Reopenable() { }
    }
}
