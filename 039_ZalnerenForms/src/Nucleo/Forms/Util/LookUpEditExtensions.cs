/*
 * Extension methods that bind lists or DataTables to DevExpress lookup editors and read back the
 * object behind the current selection. The SetDataSource overloads set the data source together
 * with the display and value member names. GetSelectedObject then resolves EditValue back to a
 * source row through the value member that SetDataSource set, so the binding must be done first.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Data;

namespace Nucleo.Forms.Util
{
    public static class LookUpEditExtensions
    {
        /// <summary>
        /// Rows wrapped in ItemLookUpValue are unwrapped to their Item; any other row is cast to T
        /// directly, so the cast throws when the row type differs from T.
        /// </summary>
        public static T GetSelectedObject<T>(this LookUpEdit edit)
        {
            // The row is found by matching EditValue against the ValueMember column, so a null or
            // unmatched EditValue gives no row.
            var returnValue = edit.Properties.GetDataSourceRowByKeyValue(edit.EditValue);
            if (returnValue is ItemLookUpValue)
                return (T)(returnValue as ItemLookUpValue).Item;
            else
                return (T)edit.Properties.GetDataSourceRowByKeyValue(edit.EditValue);        
        }
        public static void SetDataSource<T>(this LookUpEdit edit, IList<T> list, string displayMember, string valueMember)
        {
            // The data source is assigned before the member names, and the names must match
            // properties or columns of the bound items.
            edit.Properties.DataSource = list;
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.ValueMember = valueMember;
        }
        public static void SetDataSource<T>(this LookUpEdit edit, DataTable table, string displayMember, string valueMember)
        {
            edit.Properties.DataSource = table;
            edit.Properties.DisplayMember = displayMember;
            edit.Properties.ValueMember = valueMember;
        }
        /// <summary>
        /// Grid in-place editors keep these settings on the repository item itself rather than
        /// under a Properties object.
        /// </summary>
        public static void SetDataSource<T>(this RepositoryItemLookUpEdit edit, IList<T> list, string displayMember, string valueMember)
        {
            edit.DataSource = list;
            edit.DisplayMember = displayMember;
            edit.ValueMember = valueMember;
        }  
       
    }
}
