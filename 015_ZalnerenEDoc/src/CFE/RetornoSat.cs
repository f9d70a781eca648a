/*
 * Carries the outcome of a SAT operation: a validity flag, a message, and a payload, which CFe
 * sets to the UTF-8 bytes of the returned XML on success.
 */
namespace Zalneren.EDoc.CFE
{
    public class RetornoSat
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }

        public object Object { get; set; }

        /// <summary>
        /// This constructor defaults to valid; ValidarRetornoVendaSat still sets IsValid explicitly
        /// in every branch.
        /// </summary>
        public RetornoSat()
        {
            IsValid = true;
            Message = string.Empty;
            Object = null;
        }

        public RetornoSat(bool isValid)
        {
            IsValid = isValid;
            Message = string.Empty;
            Object = null;
        }

        public RetornoSat(bool isValid, string message)
        {
            IsValid = isValid;
            Message = message;
            Object = null;
        }

    }
}
