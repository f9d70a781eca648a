/*
 * The extension method TratarException follows the InnerException chain recursively and returns
 * the innermost exception, e.g. A wrapping B wrapping C gives C. Without an inner exception it
 * returns the exception itself.
 */
using System;

namespace Zalneren.EvdeNix
{
    public static class Funcoes
    {
        public static Exception TratarException(this Exception exception)
        {
            return encontrarFinalException(exception);
        }

        //Privado
        private static Exception encontrarFinalException(Exception exception)
        {
            if (exception.InnerException != null)
            {
                return encontrarFinalException(exception.InnerException);
            }

            return exception;
        }
    }
}
