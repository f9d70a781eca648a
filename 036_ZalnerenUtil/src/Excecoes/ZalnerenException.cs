using Zalneren.Entity.Enum;
using System;

namespace Zalneren.Util.Excecoes
{
    /// <summary>
    /// Exceção Personalizada
    /// </summary>
	public class ZalnerenException : Exception
    {
        /// <summary>
        /// Mensagem de Erro
        /// </summary>
        private readonly string _mensagem;

        /// <summary>
        /// Código da Exceção
        /// </summary>
        private readonly ZalnerenExceptionEnum _code;

        /// <summary>
        /// Construtor da Exceção Personalizada
        /// </summary>
        /// <param name="message">Mensagem</param>
        public ZalnerenException(string message)
        {
            // Without an explicit code, the exception falls into the Padrao category.
            _code = ZalnerenExceptionEnum.Padrao;
            // The text is stored only here and not passed to the base Exception, so Message keeps
            // the framework default text; read Mensagem to get it.
            _mensagem = message;
        }

        /// <summary>
        /// Construtor da Exceção Personalizada
        /// </summary>
        /// <param name="code">Código de Erro</param>
        /// <param name="message">Mensagem de Erro</param>
        public ZalnerenException(ZalnerenExceptionEnum code, string message)
        {
            _code = code;
            _mensagem = message;
        }

        /// <summary>
        /// Código da Exceção
        /// </summary>
        public ZalnerenExceptionEnum Code
        {
            get { return _code; }
        }

        /// <summary>
        /// Mensagem de Erro
        /// </summary>
        public string Mensagem
        {
            get { return _mensagem; }
        }
    }
}
