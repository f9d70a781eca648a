/*
 * Body posted by AuthorizeChargeAsync. Only null strings are dropped during serialization; amount,
 * installmentNumber, manualEntry and subTypeAmount are always sent, as 0 or false when unset.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ChargeAuthorizationRequest
    {
        public decimal amount { get; set; }
        public string paymentType { get; set; }
        public string installmentType { get; set; }
        public int installmentNumber { get; set; }
        public bool manualEntry { get; set; }
        public string paymentSubType { get; set; }
        public int subTypeAmount { get; set; }
        public string scheme { get; set; }

    }
}
