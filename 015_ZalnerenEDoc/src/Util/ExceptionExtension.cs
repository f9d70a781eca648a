using System;

namespace Zalneren.EDoc
{
    /// <summary>
    /// Exception.TratarException, as the other parts of the product write it: the innermost exception
    /// (down to nivel levels), which carries the real cause.
    /// </summary>
    internal static class ExceptionExtension
    {
        public static Exception TratarException(this Exception exception, int nivel = 999, int count = 0)
        {
            count++;
            if (nivel >= count && exception.InnerException != null)
                return TratarException(exception.InnerException, nivel, count);
            return exception;
        }
    }
}
