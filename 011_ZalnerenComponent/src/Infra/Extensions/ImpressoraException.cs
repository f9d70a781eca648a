using System;

namespace Zalneren.Component.Infra.Extensions
{
    /// <summary>
    /// Printer failure raised by the print routines, so the screens can tell the user the print did
    /// not go out (Mensagem) without treating it as an error of the operation itself.
    /// </summary>
    public class ImpressoraException : Exception
    {
        public ImpressoraException(string mensagem) : base(mensagem)
        {
            Mensagem = mensagem;
        }

        public string Mensagem { get; private set; }
    }
}
