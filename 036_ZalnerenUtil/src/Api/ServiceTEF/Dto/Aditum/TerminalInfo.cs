/*
 * Pinpad hardware and software details, nested in init and status replies; contactlessSupported
 * reads false when absent.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class TerminalInfo
    {
        public bool contactlessSupported { get; set; }
        public string manufacturer { get; set; }
        public string manufacturerVersion { get; set; }
        public string model { get; set; }
        public string osVersion { get; set; }
        public string serialNumber { get; set; }
        public string specVersion { get; set; }
    }
}
