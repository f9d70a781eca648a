/*
 * Body that InitPinPad posts as JSON. Every property, Url included, goes into the body. Null
 * strings are left out, while contactless is always sent, and pinpadMessages nests its four text
 * strings as one object.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class PinpadInitRequest
    {
        public string applicationName { get; set; }
        public string applicationVersion { get; set; }
        public string cnpj { get; set; }
        public string activationCode { get; set; }
        public bool contactless { get; set; }
        public PinpadMessages pinpadMessages { get; set; }
        public string stoneCode { get; set; }
        public string connectionName { get; set; }
        public string partnerName { get; set; }
        public string Url { get; set; }
    }

    public class PinpadMessages
    {
        public string approvedMessage { get; set; }
        public string declinedMessage { get; set; }
        public string initializationMessage { get; set; }
        public string processingMessage { get; set; }
    }
}
