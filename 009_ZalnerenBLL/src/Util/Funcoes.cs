using System;

namespace Zalneren.Util
{
    /// <summary>General helpers that the synchronisation classes call as Zalneren.Util.Funcoes.</summary>
    public static class Funcoes
    {
        /// <summary>The innermost exception (down to nivel levels), which carries the real cause.</summary>
        public static Exception TratarException(Exception exception, int nivel = 999, int count = 0)
        {
            count++;
            if (nivel >= count && exception.InnerException != null)
                return TratarException(exception.InnerException, nivel, count);
            return exception;
        }
    }
}
