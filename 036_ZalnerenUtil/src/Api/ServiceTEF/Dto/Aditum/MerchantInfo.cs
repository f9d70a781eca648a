/*
 * Holds three reply shapes: MerchantInfo for init replies, and PaymentScheme with its list of
 * PaymentTypeSchema. Merchant.paymentScheme uses the last two to list each accepted scheme and its
 * limits.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    /// <summary>
    /// Merchant identity returned in init replies.
    /// </summary>
    public class MerchantInfo
    {
        public List<string> acquirers { get; set; }
        public string fantasyName { get; set; }
        public string id { get; set; }
        public bool isActive { get; set; }
        public string merchantDocument { get; set; }
    }
   
        /// <summary>
        /// One accepted payment scheme; its paymentTypeSchema entries give the limits for each
        /// installment type.
        /// </summary>
        public class PaymentScheme
    {
        public string acquirer { get; set; }
        public string gatewayCode { get; set; }
        public string name { get; set; }
        public string paymentSubType { get; set; }
        public string paymentType { get; set; }
        public List<PaymentTypeSchema> paymentTypeSchema { get; set; }
        public string scheme { get; set; }
    }

    /// <summary>
    /// Amount limits are decimal and installment counts are int; keys absent from the reply read as
    /// 0.
    /// </summary>
    public class PaymentTypeSchema
    {
        public string installmentType { get; set; }
        public string label { get; set; }
        public decimal maxInstallmentAmount { get; set; }
        public int maxInstallmentNumber { get; set; }
        public decimal maxTransactionAmount { get; set; }
        public decimal minInstallmentAmount { get; set; }
        public int minInstallmentNumber { get; set; }
        public decimal minTransactionAmount { get; set; }
        public string paymentType { get; set; }
    }

}
