/*
 * Body of the charge authorization reply that AuthorizeChargeAsync returns; the nullable flags and
 * the charge stay null when the service leaves them out.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class RetornoAuthorization
    {
        public List<Error> errors { get; set; }
        public Charge charge { get; set; }
        public bool? isApproved { get; set; }
        public bool? needEmvTableUpdate { get; set; }
        public string operatorMessage { get; set; }
        public string status { get; set; }
        public bool? success { get; set; }
        public string traceKey { get; set; }
    }
}
