/*
 * Body posted by PreauthorizeChargeAsync; amount is an int here, while the authorization request
 * uses decimal.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ChargePreauthorizationRequest
    {
        public int amount { get; set; }
        public string paymentType { get; set; }
        public string installmentType { get; set; }
        public int installmentNumber { get; set; }
        public string operationType { get; set; }
    }
}
