/*
 * Flattens an exception and its chain of InnerException objects into text, one entry per
 * exception, innermost first. One method collects messages and the other collects stack traces.
 * Each uses its own [ThreadStatic] builder, so threads that call it at the same time do not mix
 * their output. The public method resets the builder, and the private recursive method fills it.
 */
using System;
using System.Text;

namespace Zalneren.Component.Infra.Util
{
    public static class MessageException
    {
        [ThreadStatic]
        static StringBuilder sb;

        public static string Tratar(Exception exception)
        {
            string retorno = string.Empty;
            // The per-thread builder is created again on each call.
            sb = new StringBuilder();

            BuscarException(exception);

            return sb.ToString();
        }

        private static void BuscarException(Exception exception)
        {
            // Recursing before appending puts the innermost message first: outer A wrapping B
            // yields "B" then "A", each on its own line.
            if (exception.InnerException != null)
                BuscarException(exception.InnerException);

            sb.AppendLine(exception.Message);
        }

        [ThreadStatic]
        static StringBuilder sbStackTrace;

        public static string TratarStackTrace(Exception exception)
        {
            sbStackTrace = new StringBuilder();

            BuscarExceptionStackTrace(exception);

            return sbStackTrace.ToString();
        }

        private static void BuscarExceptionStackTrace(Exception exception)
        {
            if (exception.InnerException != null)
                BuscarExceptionStackTrace(exception.InnerException);

            // An exception that was never thrown has a null StackTrace, which adds only an empty
            // line.
            sbStackTrace.AppendLine(exception.StackTrace);
        }
    }
}
