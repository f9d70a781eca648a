/*
 * Merchant settings inside the RetornoMerchant reply that GetMerchantSettingsAsync returns:
 * capability flags plus the accepted payment schemes. The bool fields are not nullable, so a key
 * missing from the JSON reads as false.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class Merchant
    {
        public bool allowPartialCancel { get; set; }
        public bool contaclessEnabled { get; set; }
        public string customerLogoPath { get; set; }
        public string fantasyName { get; set; }
        public bool incrementalPreAuthorizationEnabled { get; set; }
        public string merchantDocument { get; set; }
        public List<PaymentScheme> paymentScheme { get; set; }
        public bool preAuthorizationEnabled { get; set; }
        public bool preAuthorizationInstallmentEnabled { get; set; }
        public bool typedPanEnabled { get; set; }
    }
}
