/*
 * Three plain data classes that carry one payment record. ParcelaDto pairs a ReceiptDto with a
 * CardDto, and nothing here fills or checks them, so each property is set on its own. Every
 * value-type property is nullable, so a missing value stays null instead of becoming 0, false or
 * DateTime.MinValue.
 */
using System;

namespace Zalneren.Util.Api.Dto
{
    public class ParcelaDto
    {
        /// <summary>
        /// Receipt and card are separate references, and either may be null.
        /// </summary>
        public ReceiptDto receipt { get; set; }
        public CardDto card { get; set; }
    }

    public class ReceiptDto
    {
        public string brandName { get; set; }
        public string acquirerTransactionKey { get; set; }
        public string aid { get; set; }
        /// <summary>
        /// The amounts are decimal?, so a missing amount reads as null and not as zero, and callers
        /// must check HasValue before doing arithmetic with them.
        /// </summary>
        public decimal? amount { get; set; }
        public string arqc { get; set; }
        public decimal? availableBalance { get; set; }
        public string cardholderName { get; set; }
        public string initiatorTransactionKey { get; set; }
        public int? installmentType { get; set; }
        public int? totalNumberOfPayments { get; set; }
        public string maskedPrimaryAccountNumber { get; set; }
        public string systemSpecifications { get; set; }
        public DateTime? transactionDateTime { get; set; }
        public int? transactionType { get; set; }
        public string clientVia { get; set; }
        public string merchantVia { get; set; }
        public string cardReadingType { get; set; }
        public bool? cardNeedsPassword { get; set; }
        public string authorisationCode { get; set; }
        public string messageDisplay { get; set; }
        public bool? isVoucher { get; set; }
        public string merchantDocument { get; set; }
        public string merchantAddress { get; set; }
        public string merchantCity { get; set; }
        public string merchantZipCode { get; set; }
        public decimal? totalAmountReversal { get; set; }
        public string merchantName { get; set; }
        public string cne { get; set; }
        public string retrievalReferenceNumber { get; set; }
        public string productBrandCard { get; set; }
        public string stoneCode { get; set; }
        /// <summary>
        /// The card brand, holder, expiry, application id and cryptogram also appear on CardDto
        /// under other names (brandId, brandName, expirationDate, and so on). Nothing keeps the two
        /// copies in step.
        /// </summary>
        public int? cardBrandId { get; set; }
        public string cardBrandName { get; set; }
        public DateTime? cardExpirationDate { get; set; }
        public string cardApplicationId { get; set; }
        public string cardApplicationCryptogram { get; set; }
    }

    /// <summary>
    /// Property names are lowercase camel case as declared, so a serializer that writes property
    /// names unchanged produces these exact keys.
    /// </summary>
    public class CardDto
    {
        public int? brandId { get; set; }
        public string brandName { get; set; }
        public string cardholderName { get; set; }
        public DateTime? expirationDate { get; set; }
        public string maskedPrimaryAccountNumber { get; set; }
        public int? type { get; set; }
        public string applicationId { get; set; }
        public string applicationCryptogram { get; set; }
        public bool? needsPassword { get; set; }
    }
}
