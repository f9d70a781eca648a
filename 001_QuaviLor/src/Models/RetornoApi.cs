/*
 * Uniform API result: a validity flag, a message and an untyped payload; the shorter constructors
 * set the message to empty and the data to null.
 */
namespace QuaviLor.Models
{
    public class RetornoApi
    {
        public RetornoApi(bool isValid)
        {
            IsValid = isValid;
            Msg = string.Empty;
            Data = null;
        }

        public RetornoApi(bool isValid, string msg)
        {
            IsValid = isValid;
            Msg = msg;
            Data = null;
        }

        public RetornoApi(bool isValid, string msg, object data)
        {
            IsValid = isValid;
            Msg = msg;
            Data = data;
        }

        public bool IsValid { get; set; }

        public string Msg { get; set; }

        public object Data { get; set; }
    }
}
