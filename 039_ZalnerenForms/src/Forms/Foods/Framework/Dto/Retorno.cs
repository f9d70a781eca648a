/*
 * Result envelope returned by the PDV manager lookups: a validity flag, a message, and the object
 * that was found in Data.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public class Retorno
    {
        /// <summary>
        /// The parameterless form starts invalid, while the managers start with Retorno(true).
        /// Message is an empty string unless one is passed.
        /// </summary>
        public Retorno()
        {
            this.IsValid = false;
            this.Message = string.Empty;
            this.Data = null;
            this.Property = null;
        }

        public Retorno(bool isValid)
        {
            this.IsValid = isValid;
            this.Message = string.Empty;
            this.Data = null;
            this.Property = null;
        }

        public Retorno(bool isValid, string message)
        {
            this.IsValid = isValid;
            this.Message = message;
            this.Data = null;
            this.Property = null;
        }

        public bool IsValid { get; set; }
        public string Message { get; set; }
        public object Data { get; set; }
        public object Property { get; set; }
    }
}
