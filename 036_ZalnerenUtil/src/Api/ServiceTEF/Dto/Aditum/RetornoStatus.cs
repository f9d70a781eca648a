/*
 * Status reply; GetStatusAsync copies its status string into RetornoTEF.Mensagem when the body
 * parses.
 */
using System.Collections.Generic;

namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class RetornoStatus
    {
        public List<string> errors { get; set; }
        public HostInfo hostInfo { get; set; }
        public bool? paymentInProgress { get; set; }
        public bool? production { get; set; }
        public string status { get; set; }
        public bool? sucess { get; set; }
        public TerminalInfo terminalInfo { get; set; }
    }
    
}
