/*
 * Pairs an IsValid flag with a message and an optional payload. The one-argument constructor sets
 * Message to an empty string. Every constructor without a data argument leaves Data null, and the
 * two-argument one keeps whatever message it is given, null included.
 */
namespace Zalneren.Component.Dto
{
    public class Retorno
    {
        public Retorno(bool isValid)
        {
            this.IsValid = isValid;
            this.Message = string.Empty;
            this.Data = null;
        }

        public Retorno(bool isValid, string message)
        {
            this.IsValid = isValid;
            this.Message = message;
            this.Data = null;
        }

        public Retorno(bool isValid, string message, object data)
        {
            this.IsValid = isValid;
            this.Message = message;
            this.Data = data;
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
    }
}
