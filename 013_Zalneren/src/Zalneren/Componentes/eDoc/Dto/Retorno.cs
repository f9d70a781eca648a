/*
 * Retorno is a general result wrapper with a success flag, a message and an untyped Data payload
 * that callers must cast. Its three constructors differ only in how many of the three values they
 * take, and any value not given is filled with a default.
 */
namespace Zalneren.Componentes.eDoc.Dto
{
    #region Retorno
    public class Retorno
    {
        /// <summary>
        /// Status do Retorno.
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Mensagem de Retorno
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Dados de retorno.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// From this constructor Message starts non-null; the others store message as given, null
        /// included.
        /// </summary>
        public Retorno(bool isValid)
        {
            IsValid = isValid;
            Message = string.Empty;
            Data = null;
        }

        public Retorno(bool isValid, string message)
        {
            IsValid = isValid;
            Message = message;
            Data = null;
        }

        public Retorno(bool isValid, string message, object data)
        {
            IsValid = isValid;
            Message = message;
            Data = data;
        }
    }


    #endregion

}
