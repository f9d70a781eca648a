/*
 * Result of each GetAsync and PostAsync call; the manager's methods never fill
 * RetornoAuthorization, so it stays null in their results.
 */
using Zalneren.Util.Api.ServiceTEF.Dto.Aditum;

namespace Zalneren.Util.Api.ServiceTEF.Dto
{
    public class RetornoTEF
    {
        public bool? IsValid { get; set; }
        public int? StatusCode { get; set; }
        public string Mensagem { get; set; }
        public string Conteudo { get; set; }
        public RetornoAuthorization RetornoAuthorization { get; set; }
        
    }
}
