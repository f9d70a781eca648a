/*
 * Error reply shape that reuses Aditum.Error entries, with a success flag and a trace key.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ErrorResponse
    {
        public List<Aditum.Error> Errors { get; set; }
        public bool Success { get; set; }
        public string TraceKey { get; set; }
    }
}
