/*
 * Exception whose message is kept both as the base Message and in a read-only Mensagem property.
 */
using System;

namespace Zalneren.Util.Excecoes
{
    public class CaixaAbertoException : Exception
    {
        private readonly string _mensagem;

        public CaixaAbertoException(string message) : base(message)
        {
            this._mensagem = message;
        }

        public string Mensagem { get { return _mensagem;} }
    }
}
