/*
 * Result wrapper that pairs a validity flag with a message and an optional payload.
 */
namespace Zalneren.Componente.eDoc.Dto
{
    public class Retorno
    {

        /// <summary>
        /// This form sets Message to string.Empty, not null, and leaves Data null.
        /// </summary>
        public Retorno(bool isValid)
        {
            this.IsValid = isValid;
            this.Message = string.Empty;
            this.Data = null;
        }

        /// <summary>
        /// Message is stored as passed, so a null argument stays null.
        /// </summary>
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
