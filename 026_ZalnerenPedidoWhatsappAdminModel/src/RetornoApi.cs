/*
 * Carries a validity flag, a message and an optional payload as the result of a call. The
 * one-argument constructor leaves Msg empty rather than null, and the first two constructors leave
 * Data null.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Model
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
