/*
 * Flat reply shape joining the HTTP-level fields StatusCode, Mensagem and Conteudo with the
 * authorization reply flags. Every field is nullable or a reference, so absent keys stay null.
 */
namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class ApiResponse
    {
        public int? StatusCode { get; set; }
        public string Mensagem { get; set; }
        public string Conteudo { get; set; }
        public bool? isApproved { get; set; }
        public bool? needEmvTableUpdate { get; set; }
        public string operatorMessage { get; set; }
        public string status { get; set; }
        public bool? success { get; set; }
        public string traceKey { get; set; }
       
    }
}
