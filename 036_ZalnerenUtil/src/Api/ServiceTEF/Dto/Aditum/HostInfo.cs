/*
 * Describes the host the service runs on, as nested in RetornoInit and RetornoStatus replies.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class HostInfo
    {
        public string applicationVersion { get; set; }
        public string kernelType { get; set; }
        public string kernelVersion { get; set; }
        public string machineUniqueId { get; set; }
        public string osType { get; set; }
        public string osVersion { get; set; }
    }
}
