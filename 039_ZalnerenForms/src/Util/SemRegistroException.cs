using System;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// A lookup found no record (or only a blocked one); Mensagem is the text the screen shows,
    /// as CaixaAbertoException carries it.
    /// </summary>
    public class SemRegistroException : Exception
    {
        public SemRegistroException(string mensagem) : base(mensagem) { Mensagem = mensagem; }

        public string Mensagem { get; }
    }
}
