/*
 * Pinpad init reply shape. Here errors are plain strings, unlike the Error objects in other
 * replies, and success reads false when absent.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class RetornoInit
    {
        public List<string> availableBrands { get; set; }
        public List<string> errors { get; set; }
        public HostInfo hostInfo { get; set; }
        public MerchantInfo merchantInfo { get; set; }
        public bool success { get; set; }
        public TerminalInfo terminalInfo { get; set; }
        public string traceKey { get; set; }
    }
}
