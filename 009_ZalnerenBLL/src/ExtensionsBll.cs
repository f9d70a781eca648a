using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Zalneren.Component.Infra.Extensions
{
    /// <summary>
    /// Extension methods that the business layer calls through its using of
    /// Zalneren.Component.Infra.Extensions and that the component library does not hold.
    /// </summary>
    public static class ExtensionsBll
    {
        /// <summary>Joins the text and the value with the separator; an empty side is left out.</summary>
        public static string Add(this string texto, string valor, string separador)
        {
            if (string.IsNullOrEmpty(valor))
                return texto ?? string.Empty;
            return string.IsNullOrEmpty(texto) ? valor : texto + separador + valor;
        }

        /// <summary>Replaces only the first match; text without a match comes back unchanged.</summary>
        public static string ReplaceFirst(this string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0)
                return text;
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        /// <summary>The innermost exception (down to nivel levels), which carries the real cause.</summary>
        public static Exception TratarException(this Exception exception, int nivel = 999, int count = 0)
        {
            count++;
            if (nivel >= count && exception.InnerException != null)
                return TratarException(exception.InnerException, nivel, count);
            return exception;
        }

        /// <summary>A flag that is set and true.</summary>
        public static bool IsValid(this bool? valor)
        {
            return valor == true;
        }

        public static bool IsValid(this bool valor)
        {
            return valor;
        }

        /// <summary>The date of data with the time of day of hora (date and time are stored apart).</summary>
        public static DateTime AddHoras(this DateTime? data, DateTime hora)
        {
            return (data ?? DateTime.MinValue).Date.Add(hora.TimeOfDay);
        }

        /// <summary>
        /// One T a row; each column fills the public property of the same name (case ignored).
        /// DBNull and columns without a property are skipped.
        /// </summary>
        public static List<T> ToListOf<T>(this DataTable dt)
        {
            var lista = new List<T>();
            var tipo = typeof(T);
            foreach (DataRow row in dt.Rows)
            {
                if (tipo.IsValueType || tipo == typeof(string))
                {
                    lista.Add(row[0] == DBNull.Value ? default(T) : (T)Convert.ChangeType(row[0], Nullable.GetUnderlyingType(tipo) ?? tipo));
                    continue;
                }
                var item = Activator.CreateInstance<T>();
                foreach (DataColumn coluna in dt.Columns)
                {
                    var prop = tipo.GetProperty(coluna.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (prop == null || !prop.CanWrite || row[coluna] == DBNull.Value)
                        continue;
                    var destino = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    prop.SetValue(item, destino.IsInstanceOfType(row[coluna]) ? row[coluna] : Convert.ChangeType(row[coluna], destino));
                }
                lista.Add(item);
            }
            return lista;
        }
    }
}
