/*
 * TratarException follows the InnerException chain recursively and returns the innermost
 * exception, or the exception itself when it has no inner one.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Infra
{
    public static class Util
    {
        public static Exception TratarException(this Exception exception)
        {
            return encontrarFinalException(exception);
        }

        /// <summary>
        /// A null argument throws NullReferenceException on the first InnerException read.
        /// </summary>
        private static Exception encontrarFinalException(Exception exception)
        {
            if (exception.InnerException != null)
            {
                return encontrarFinalException(exception.InnerException);
            }
            else
            {
                return exception;
            }
        }
    }
}
