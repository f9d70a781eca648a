/*
 * Cancellation reply shape: status, success flag, the affected charge and any errors.
 */
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class RetornoCancelation
    {
        public List<Error> errors { get; set; }
        public Charge charge { get; set; }
        public string status { get; set; }
        public bool? success { get; set; }
    }
}
