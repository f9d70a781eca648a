/*
 * Body for GetClearDataAsync, serialized as an input object beside a timeout; the int fields are
 * always sent, as 0 when unset.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ClearDataRequest
    {

       
        public Input input { get; set; }
        public int timeout { get; set; }
    }

    public class Input
    {
        public int minSize { get; set; }
        public int maxSize { get; set; }
        public string messageType { get; set; }
    }
   
}
