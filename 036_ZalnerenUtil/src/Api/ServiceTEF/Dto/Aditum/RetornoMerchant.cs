/*
 * Reply that GetMerchantSettingsAsync deserializes and returns as it stands.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class RetornoMerchant
    {
        public List<Error> errors { get; set; }
        public Merchant merchant { get; set; }
        public string status { get; set; }
        public bool? success { get; set; }
    }
   
}
