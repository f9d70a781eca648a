using System;
using System.Text;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Text of an exception and of its inner exceptions (innermost first), for FormMessageException.
    /// </summary>
    public static class MessageException
    {
        public static string Tratar(Exception exception)
        {
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
                sb.Insert(0, e.Message + Environment.NewLine);
            return sb.ToString();
        }

        public static string TratarStackTrace(Exception exception)
        {
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
                sb.Insert(0, e.StackTrace + Environment.NewLine);
            return sb.ToString();
        }
    }
}
