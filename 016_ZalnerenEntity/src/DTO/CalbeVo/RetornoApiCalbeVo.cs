/*
 * Result object with a validity flag, two separate message fields, a token, an untyped Data
 * payload and an Unauthorized flag.
 */
namespace Zalneren.Entity.DTO.CalbeVo
{
    public class RetornoApiCalbeVo
    {
        public RetornoApiCalbeVo()
        {

        }

        /// <summary>
        /// Sets Unauthorized to false explicitly; the parameterless constructor leaves every
        /// property at its default of false or null.
        /// </summary>
        public RetornoApiCalbeVo(bool isValid, string message, string token)
        {
            IsValid = isValid;
            Message = message;
            Token = token;
            Unauthorized = false;
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }
        public string Msg { get; set; }
        public string Token { get; set; }
        public object Data { get; set; }

        public string HandleS { get; set; }
        public bool Unauthorized { get; set; }
    }
}
