/*
 * One error entry from the service: a code plus message and description text.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto.Aditum
{
    public class Error
    {
        public string Description { get; set; }
        public int ErrorCode { get; set; }
        public string Message { get; set; }
    }
}
