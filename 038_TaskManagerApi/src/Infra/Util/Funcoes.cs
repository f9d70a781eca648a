/*
 * Extension that walks down an exception's InnerException chain to a chosen depth.
 */
using System;

namespace TaskManager.Api.Infra.Util
{
    public static class Funcoes
    {
        public static Exception TratarException(this Exception exception, int nivel = 999, int count = 0)
        {
            return encontrarFinalException(exception, nivel, count);
        }

        private static Exception encontrarFinalException(Exception exception, int nivel = 999, int count = 0)
        {
            // Example with the chain A, B, C and nivel 1: count becomes 1 and A has an inner, so
            // the call recurses to B with count 2. Since 1 < 2, B is returned.
            count++;

            if (nivel >= count && exception.InnerException != null)
                return encontrarFinalException(exception.InnerException, nivel, count);

            return exception;
        }

    }
}
