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

        /// <summary>Where the error happened: the method and source line of the frame that threw.</summary>
        public static string PathError(Exception exception)
        {
            var frame = new System.Diagnostics.StackTrace(exception, true).GetFrame(0);
            if (frame == null) return exception.GetType().FullName;
            var metodo = frame.GetMethod();
            return string.Format("{0}.{1} ({2}:{3})", metodo?.DeclaringType?.FullName, metodo?.Name, frame.GetFileName(), frame.GetFileLineNumber());
        }
    }
}
