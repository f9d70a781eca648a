/*
 * Runs database queries and returns their rows as a DataTable, by three routes. The first looks up
 * stored query text by key among Pesquisa records, fills its placeholders with an optional filter
 * and runs it through NativeQuery. The second runs given SQL with named parameters on a command
 * from the current NHibernate session's connection. The third fills a table through a
 * SqlDataAdapter on a SqlConnection taken from the session manager's connection provider.
 */
using NHibernate;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections;
using System.Data.Common;

namespace Zalneren.BLL
{
    public class ConsultBLL
    {
        public DataTable LoadData(string key, string filter)
        {
            return LoadDataInternal(key, filter);
        }

        /// <summary>
        /// Each call creates its own EntityManagerNHibernate, and the same manager both finds the
        /// stored query and runs it.
        /// </summary>
        private DataTable LoadDataInternal(string key, string filter)
        {
            DataTable consulta = null;
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            IList<Pesquisa> lstPesquisa =
                manager.List<Pesquisa>(new KeyValuePair<string, object>("Chave", key));

            // When no Pesquisa matches the key, this returns null rather than an empty table; when
            // several match, only the first is used.
            if (lstPesquisa.Count > 0)
            {
                // With filter "a = 1", stored text "select * from t {where}{filter}" becomes
                // "select * from t  where a = 1 ", while "{and filter}" appends " and a = 1" to a
                // query that already has its own where clause.
                string sql = string.Format("{0} ", lstPesquisa[0].Instrucaosql);
                if (!string.IsNullOrEmpty(filter))
                {
                    sql = sql.Replace("{where}", " where ");
                    sql = sql.Replace("{filter}", filter);
                    sql = sql.Replace("{and filter}", " and " + filter);
                    
                }
                else
                {
                    // All three markers are removed when no filter is given, so the text runs
                    // without them.
                    sql = sql.Replace("{where}", "");
                    sql = sql.Replace("{filter}", "");
                    sql = sql.Replace("{and filter}", "");                
                }
                consulta = manager.NativeQuery(sql);
            }
            return consulta;
        }

        public DataTable LoadData(string sql, Dictionary<string, object> param)
        {
            DataTable table = new DataTable();
            // A command of the session's own connection, whatever its provider.
            using (DbCommand command = (DbCommand)NHibernateSessionManager.Instance.GetSession().Connection.CreateCommand())
            {
                command.CommandText = sql;
                // No limit (the 1000 hours given before are past what a socket timeout can hold).
                command.CommandTimeout = 0;
                // add each parameter name and value to the command
                foreach (KeyValuePair<string, object> item in param)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = item.Key;
                    parameter.Value = item.Value;
                    command.Parameters.Add(parameter);
                }
                // fill the datatable
                using (DbDataReader reader = command.ExecuteReader())
                    table.Load(reader);
            }
            return table;
        }

        public DataTable LoadData(string sql)
        {
            DataTable table = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand();
            // The cast throws InvalidCastException if the provider hands back any connection other
            // than a SqlConnection.
            adapter.SelectCommand.Connection = (SqlConnection)NHibernateSessionManager.Instance.ConnectionProvider();
            adapter.SelectCommand.CommandText = sql;
            // fill the datatable
            adapter.Fill(table);
            // clean up the command
            adapter.SelectCommand.Parameters.Clear();
            adapter.SelectCommand.Clone();
            return table;
        }
    }
}
