/*
 * Decides from a SAT reply's length and prefix alone whether a sale or a cancellation succeeded. A
 * 47-character text starting "CFe" counts as an issued sale, and a 62-character text starting "CFe
 * Cancelado" counts as a cancellation. Any other text, including null or empty, is invalid and is
 * returned as the message unchanged.
 */
namespace Zalneren.EDoc.CFE.MaxFacil
{
    public static class Funcoes
    {       

        public static RetornoSat ValidarRetornoVendaSat(string message)
        {
            RetornoSat retorno = new RetornoSat();
            if (!string.IsNullOrEmpty(message))
            {
                // A 62-character cancel reply fails this test on length, so it reaches the cancel
                // branch even though it also starts with "CFe".
                if (message.Length == 47 && message.Substring(0, 3).Equals("CFe"))
                {
                    retorno.IsValid = true;
                    // The "{0}" placeholder is not filled here, so any formatting is left to the
                    // caller.
                    retorno.Message = "CFe {0} emitido com sucesso.";
                }
                else if (message.Length == 62 && message.Substring(0, 13).Equals("CFe Cancelado"))
                {
                    retorno.IsValid = true;
                    retorno.Message = "CFe {0} cancelado com sucesso.";
                }
                else
                {
                    retorno.IsValid = false;
                    retorno.Message = message;
                }
            }
            else
            {
                retorno.IsValid = false;
                // For a null reply, Message becomes null rather than empty.
                retorno.Message = message;
            }

            return retorno;
        }

    }
}
