using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Zalneren.Bi.Infra
{
    public static class DataTableExtensions
    {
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
