/*
 * Converts a typed list into a DataTable, with one column per public property of T. Nullable
 * property types become their underlying type, because DataColumn cannot use Nullable<T>. Null
 * values are stored as DBNull. An empty list yields the columns with no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Zalneren.Pdv.Util
{
    public static class ListToDataTableExtension
    {
        public static DataTable ToDataTableOf<T>(this IList<T> list)
        {
            PropertyDescriptorCollection props =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in props)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType)
                    ?? prop.PropertyType);
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in props)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
