/*
 * Flattens an exception chain into text, one line per level with the innermost first, as either
 * messages or stack traces.
 */
using System;
using System.Text;

namespace TaskManager.Api.Infra.Util
{
	public static class MessageException
	{
		/// <summary>
		/// ThreadStatic gives each thread its own builder, so concurrent calls don't mix their
		/// output. Each public call resets the builder first.
		/// </summary>
		[ThreadStatic]
		private static StringBuilder sb;
		[ThreadStatic]
		private static StringBuilder sbStackTrace;

		public static string Tratar(Exception exception)
		{
			string retorno = string.Empty;

			sb = new StringBuilder();
			BuscarException(exception);

			return sb.ToString();
		}

		private static void BuscarException(Exception exception)
		{
			if (exception.InnerException != null)
			{
				// Recursing before appending puts the deepest message first: an outer "X" wrapping
				// "Y" gives "Y" and then "X".
				BuscarException(exception.InnerException);
			}

			sb.AppendLine(exception.Message);
		}

		public static string TratarStackTrace(Exception exception)
		{
			sbStackTrace = new StringBuilder();
			BuscarExceptionStackTrace(exception);

			return sbStackTrace.ToString();
		}

		private static void BuscarExceptionStackTrace(Exception exception)
		{
			if (exception.InnerException != null)
			{
				BuscarExceptionStackTrace(exception.InnerException);
			}

			sbStackTrace.AppendLine(exception.StackTrace);
		}
	}
}
