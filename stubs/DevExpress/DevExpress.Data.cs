// Stand-in for DevExpress.Data, written from the project's calls (not the vendor's code): sort orders, summary
// kinds, unbound column types and the custom summary event.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public partial class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process)
        { RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public object TotalValue { get; set; }
        public object Row { get; internal set; }
        public object GetValue(string fieldName) { return DataHelper.GetValue(Row, fieldName); }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>Reads a (possibly dotted) field of a data item: DataRowView columns or object properties.</summary>
    internal static partial class DataHelper
    {
        public static object GetValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            if (item is System.Data.DataRow dr) return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            if (item is System.Collections.Generic.IDictionary<string, object> dict) { object v; return dict.TryGetValue(fieldName, out v) ? v : null; }
            foreach (var part in fieldName.Split('.'))
            {
                if (item == null) return null;
                var pd = System.ComponentModel.TypeDescriptor.GetProperties(item).Find(part, true);
                if (pd == null) return null;
                item = pd.GetValue(item);
            }
            return item;
        }

        public static bool SetValue(object item, string fieldName, object value)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return false;
            if (item is System.Data.DataRow dr) { dr[fieldName] = value ?? DBNull.Value; return true; }
            var parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length - 1 && item != null; i++) item = GetValue(item, parts[i]);
            if (item == null) return false;
            var pd = System.ComponentModel.TypeDescriptor.GetProperties(item).Find(parts[parts.Length - 1], true);
            if (pd == null || pd.IsReadOnly) return false;
            if (item is System.Data.DataRowView drv && value == null) value = DBNull.Value;
            pd.SetValue(item, ConvertTo(value, pd.PropertyType));
            return true;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(object) ? (value == DBNull.Value && type == typeof(DBNull) ? value : Activator.CreateInstance(type)) : (type == typeof(object) ? value : null);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && Nullable.GetUnderlyingType(type) != null) return null;
            try { return t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t); }
            catch (Exception) { return value; }
        }
    }
}
