/*
 * Fills placeholders in a SQL template with an optional condition and runs the result through
 * EntityManagerBLL.NativeQuery, returning a DataTable.
 */
using System;
using System.Data.Common;
using Zalneren.DAL;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Zalneren.BLL
{
    public class FilterBLL
    {
        private EntityManagerBLL _managerBll;
        /// <summary>
        /// Each placeholder is matched exactly as written and in all lower case; any other casing
        /// is left in the SQL.
        /// </summary>
        private const string WHERE = "{WHERE}";
        private const string FILTER = "{FILTER}";
        private const string ANDFILTER = "{AND FILTER}";

        #region Construtores
        public FilterBLL()
        {
            _managerBll = new EntityManagerBLL();
        }

        public FilterBLL(EntityManagerBLL managerBll)
        {
            _managerBll = managerBll;
        }
        #endregion

        public DataTable NativeQuery(String sql, String filter)
        {
            // Example: "select * from T {WHERE} {FILTER}" with filter "a = 1" becomes "select *
            // from T where a = 1", and {AND FILTER} becomes " and a = 1"; with an empty or null
            // filter all three placeholders are removed. The filter text goes in as written.
            if (String.IsNullOrEmpty(filter))
            {
                sql = sql.Replace(WHERE, "");
                sql = sql.Replace(ANDFILTER, "");
                sql = sql.Replace(FILTER, "");
                sql = sql.Replace(WHERE.ToLower(), "");
                sql = sql.Replace(ANDFILTER.ToLower(), "");
                sql = sql.Replace(FILTER.ToLower(), "");
            }
            else
            {
                sql = sql.Replace(WHERE, "where");
                sql = sql.Replace(ANDFILTER, " and " + filter);
                sql = sql.Replace(FILTER, filter);
                sql = sql.Replace(WHERE.ToLower(), "where");
                sql = sql.Replace(ANDFILTER.ToLower(), " and " + filter);
                sql = sql.Replace(FILTER.ToLower(), filter);
            }
            return _managerBll.NativeQuery(sql);
        }
    }
}
