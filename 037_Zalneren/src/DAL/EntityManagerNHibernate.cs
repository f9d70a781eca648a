/*
 * Wraps one NHibernate session, taken from the shared NHibernateSessionManager at construction,
 * behind an entity-manager API for saving, deleting, loading, criteria listing, HQL and raw SQL.
 * Transactions are begun, committed and rolled back through the session manager, not through the
 * held session. The *AutoTransaction methods bracket one session call, or a loop of them, in begin
 * and commit, and roll back and rethrow on any exception. The plain Save, Delete and Update
 * methods open no transaction and leave that to the caller. Entity identity is read and written by
 * reflection through a property named Handle.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using NHibernate.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Zalneren.DAL
{
    public class EntityManagerNHibernate : IEntityManager
    {
        /// <summary>
        /// Fetched once in the constructor and reused for the life of this instance; the Load
        /// methods evict through a fresh GetSession call instead of through this field.
        /// </summary>
        private ISession session;

        public EntityManagerNHibernate()
        {
            this.session = NHibernateSessionManager.Instance.GetSession();
        }

        public DbConnection Connection()
        {
            // The cast assumes the session's connection derives from DbConnection; the NativeQuery
            // methods use this same connection.
            return (DbConnection)this.session.Connection;
        }

        #region "AUTO TRANSACTION"

        public void BeginTransaction()
        {
            NHibernateSessionManager.Instance.BeginTransaction();
        }

        public void CommitTransaction()
        {
            NHibernateSessionManager.Instance.CommitTransaction();
        }

        public void RollBackTransaction()
        {
            NHibernateSessionManager.Instance.RollbackTransaction();
        }

        public void Clear()
        {
            // Clear drops every tracked entity and pending change first, so the following Flush
            // finds nothing queued and unsaved changes are discarded.
            this.session.Clear();
            this.session.Flush();
        }

        /// <summary>
        /// SaveOrUpdate inserts or updates depending on whether NHibernate considers the entity
        /// transient; any exception from the save or the commit rolls back before being rethrown.
        /// </summary>
        public void SaveAutoTransaction(object entity)
        {
            try
            {
                BeginTransaction();
                this.session.SaveOrUpdate(entity);
                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Save always treats the entity as new and assigns its identifier, so an entity that
        /// already has a row is inserted again rather than updated.
        /// </summary>
        public void InsertAutoTransaction(object entity)
        {
            try
            {
                BeginTransaction();
                this.session.Save(entity);
                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Update attaches the entity to the session under the given id, so its state is written as
        /// an update when the transaction commits.
        /// </summary>
        public void UpdateAutoTransaction(object entity, int id)
        {
            try
            {
                BeginTransaction();
                this.session.Update(entity, id);
                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// All entities share one transaction: if any SaveOrUpdate or the commit throws, the whole
        /// batch rolls back. An empty list just begins and commits.
        /// </summary>
        public void SaveAutoTransaction<T>(IList<T> entities)
        {
            try
            {
                BeginTransaction();
                foreach (T entity in entities)
                    this.session.SaveOrUpdate(entity);
                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// No transaction handling here; the caller brackets this with BeginTransaction and
        /// CommitTransaction.
        /// </summary>
        public void Save(object entity)
        {
            this.session.Save(entity);
        }

        /// <summary>
        /// Unlike Save(object), which calls Save, this overload calls SaveOrUpdate, so entities
        /// that already exist are updated rather than inserted again.
        /// </summary>
        public void Save<T>(IList<T> entities)
        {
            foreach (T entity in entities)
                this.session.SaveOrUpdate(entity);
        }

        public void DeleteAutoTransaction(object entity)
        {
            try
            {
                BeginTransaction();
                this.session.Delete(entity);
                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// One transaction covers the whole list, so a failure on any entity rolls back the deletes
        /// already issued for the earlier ones.
        /// </summary>
        public void DeleteAutoTransaction<T>(IList<T> entities)
        {
            try
            {
                BeginTransaction();
                foreach (T entity in entities)
                    this.session.Delete(entity);

                CommitTransaction();
            }
            catch (Exception ex)
            {
                RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Creates an instance of Zalneren.Entity.{entityTypeName} from the Zalneren.Entity
        /// assembly, sets its Handle to id and deletes that instance, without loading the row
        /// first. If no such type exists, CreateInstance returns null, SetValue ignores it, and
        /// null is passed to the delete.
        /// </summary>
        public void DeleteAutoTransaction(int id, string entityTypeName)
        {
            // Example: id 5 and entityTypeName "Foo" give a new Zalneren.Entity.Foo whose Handle
            // is 5. Assembly.Load throws if the Zalneren.Entity assembly cannot be found.
            var nameSpace = Assembly.Load("Zalneren.Entity").CreateInstance(string.Format("{0}.{1}", "Zalneren.Entity", entityTypeName));

            SetValue(nameSpace, "Handle", id);
            DeleteAutoTransaction(nameSpace);
        }

        public void DeleteAutoTransaction(int id, Type type)
        {
            // Only Type.Name is used, so the type is resolved by its short name inside
            // Zalneren.Entity, whatever its real namespace.
            DeleteAutoTransaction(id, type.Name);
        }

        public void DeleteAutoTransaction<T>(int id) where T : class, new()
        {
            // Resolves T by its short name in Zalneren.Entity, as the Type overload does, and
            // deletes by id without loading the row.
            DeleteAutoTransaction(id, typeof(T).Name);
        }

        public void DeleteAutoTransaction<T>(T entity)
        {
            // The cast to object sends the call to the non-generic DeleteAutoTransaction(object).
            // Without it, overload resolution would pick this generic method again and recurse.
            DeleteAutoTransaction((object)entity);
        }

        #endregion

        #region "Transaction"

        /// <summary>
        /// These methods open no transaction themselves; callers wrap them with BeginTransaction
        /// and CommitTransaction or RollBackTransaction.
        /// </summary>
        public void Delete(object entity)
        {
            this.session.Delete(entity);
        }

        public void Delete<T>(IList<T> entities)
        {
            foreach (T entity in entities)
                this.session.Delete(entity);
        }

        public void Update(object entity, int id)
        {
            this.session.Update(entity, id);
        }

        #endregion

        public void Load(object entity)
        {
            // Reads the id from the entity's Handle property, evicts the entity so the session
            // stops tracking it, then Load fills that same instance from the database under that
            // id. If the type has no Handle property, null is passed as the id.
            NHibernateSessionManager.Instance.GetSession().Evict(entity);
            this.session.Load(entity, GetValue(entity, "Handle"));
        }

        public object Load(object id, string entityTypeName)
        {
            // Get returns null when no row has this id.
            var entity = this.session.Get(entityTypeName, id);
            // Evicting the instance the first Get returned makes the second Get read the row again
            // instead of returning the session's copy, so unsaved in-memory changes are not seen.
            NHibernateSessionManager.Instance.GetSession().Evict(entity);
            return this.session.Get(entityTypeName, id);
        }

        public object Load(object id, Type type)
        {
            // Uses Type.FullName as the entity name, unlike the delete overloads, which use
            // Type.Name. Because Load(object, string) already evicts and re-reads, and this method
            // does the same again, one call issues up to four Gets.
            var entity = Load(id, type.FullName);
            NHibernateSessionManager.Instance.GetSession().Evict(entity);
            return Load(id, type.FullName);
        }

        public T Load<T>(object id) where T : class, new()
        {
            // The cast throws InvalidCastException if the entity mapped under typeof(T).FullName
            // is not a T; a null result casts without error.
            T entity = (T)Load(id, typeof(T).FullName);
            NHibernateSessionManager.Instance.GetSession().Evict(entity);
            return (T)Load(id, typeof(T).FullName);
        }

        public void Append(object entity)
        {
            // Same as Load(object) but without the eviction, so any copy the session already
            // tracks stays in place.
            this.session.Load(entity, GetValue(entity, "Handle"));
        }

        public object Append(object id, string entityTypeName)
        {
            // A single Get with no eviction: returns the session's cached instance when it already
            // holds one for this id, or null if no row exists.
            return this.session.Get(entityTypeName, id);
        }

        public object Append(object id, Type type)
        {
            return Append(id, type.FullName);
        }

        public T Append<T>(object id) where T : class, new()
        {
            return (T)Append(id, typeof(T).FullName);
        }

        public IList<T> ListOrderBy<T>(string property)
        {
            // Lists every row of T, sorted ascending by the named mapped property, with no filter.
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            criteria.AddOrder(new Order(property, true));
            return criteria.List<T>();
        }

        #region "List"

        public IList<T> List<T>() where T : class, new()
        {
            return this.session.CreateCriteria(typeof(T)).List<T>();
        }

        //Filter
        public IList<T> List<T>(params KeyValuePair<string, object>[] parameters) where T : class, new()
        {
            // Each pair becomes an equality restriction on the named property, and criteria.Add
            // joins them with AND; an empty array returns every row.
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                criteria.Add(Restrictions.Eq(keyValuePair.Key, keyValuePair.Value));
            return criteria.List<T>();
        }

        public IList<T> List<T>(KeyValuePair<string, object>[] parameters, string[] orders) where T : class, new()
        {
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                criteria.Add(Restrictions.Eq(keyValuePair.Key, keyValuePair.Value));
            // Orders apply in array order, each ascending. A null orders array throws
            // NullReferenceException in this foreach, unlike the Dictionary overload, which checks
            // for null.
            foreach (string str in orders)
                criteria.AddOrder(new Order(str, true));
            return criteria.List<T>();
        }

        public IList<T> List<T>(Dictionary<string, object> parameters) where T : class, new()
        {
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            // The filters are ANDed equalities, so the dictionary's enumeration order doesn't
            // change the result.
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                criteria.Add(Restrictions.Eq(keyValuePair.Key, keyValuePair.Value));
            return criteria.List<T>();
        }

        public IList<T> List<T>(Dictionary<string, object> parameters, string[] orders) where T : class, new()
        {
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                criteria.Add(Restrictions.Eq(keyValuePair.Key, keyValuePair.Value));
            // A null orders array is skipped, leaving the rows in whatever order the database
            // returns.
            if (orders != null)
                foreach (string str in orders)
                    criteria.AddOrder(new Order(str, true));
            return criteria.List<T>();
        }

        public IList<T> List<T>(ICriterion[] filters, bool limparSession = false) where T : class, new()
        {
            if (limparSession)
            {
                // Clearing first makes the query load fresh instances from the database. Instances
                // loaded earlier become detached, and their unsaved changes are lost.
                this.session.Clear();
            }
            // Overload resolution picks the params ICriterion[] overload, because it matches
            // without filling an optional parameter, so this method is not re-entered.
            return List<T>(filters);
        }

        public IList<T> List<T>(params ICriterion[] filters) where T : class, new()
        {
            // Filters are ANDed; with no arguments every row of T is returned.
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (ICriterion filter in filters)
                criteria.Add(filter);
            return criteria.List<T>();
        }

        public IList<T> List<T>(ICriterion[] filters, string[] orders) where T : class, new()
        {
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (ICriterion filter in filters)
                criteria.Add(filter);
            foreach (string str in orders)
                criteria.AddOrder(new Order(str, true));
            return criteria.List<T>();
        }

        public IList<T> ListOrderDesc<T>(ICriterion[] filters, string[] orders) where T : class, new()
        {
            ICriteria criteria = this.session.CreateCriteria(typeof(T));
            foreach (ICriterion filter in filters)
                criteria.Add(filter);
            foreach (string str in orders)
                criteria.AddOrder(new Order(str, false));
            return criteria.List<T>();
        }

        public IQueryable<T> Consultar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            // Returns a deferred LINQ query: nothing runs until the caller enumerates it, and that
            // must happen while the session is still open.
            return this.session.Query<T>().Where(where);
        }

        #endregion

        #region "QUERY"

        public IList<T> Query<T>(string sql)
        {
            // sql is HQL, not SQL: CreateQuery expects entity and property names, not table and
            // column names.
            return this.session.CreateQuery(sql).List<T>();
        }

        public IList<T> Query<T>(string sql, int top)
        {
            IQuery query = this.session.CreateQuery(sql);
            // SetMaxResults caps the result at top rows, which NHibernate turns into the dialect's
            // row limit.
            query.SetMaxResults(top);
            return query.List<T>();
        }

        public IList Query(string sql, int top)
        {
            IQuery query = this.session.CreateQuery(sql);
            query.SetMaxResults(top);
            // Untyped rows: each item is an entity, a scalar, or an object[] when the select lists
            // several items.
            return query.List();
        }

        public IList Query(string sql, Dictionary<string, object> parameters)
        {
            IQuery query = this.session.CreateQuery(sql);

            // Names must match the :name placeholders in the HQL. DateTime values are bound
            // explicitly with NHibernateUtil.DateTime; other values get a type NHibernate infers
            // from the value.
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                if (keyValuePair.Value is DateTime)
                    query.SetParameter(keyValuePair.Key, keyValuePair.Value, NHibernateUtil.DateTime);
                else
                    query.SetParameter(keyValuePair.Key, keyValuePair.Value);
            return query.List();
        }

        public IList Query(string sql, int top, Dictionary<string, object> parameters)
        {
            IQuery query = this.session.CreateQuery(sql);
            // Combines the row cap of Query(string, int) with the parameter binding of
            // Query(string, Dictionary).
            query.SetMaxResults(top);
            foreach (KeyValuePair<string, object> keyValuePair in parameters)
                if (keyValuePair.Value is DateTime)
                    query.SetParameter(keyValuePair.Key, keyValuePair.Value, NHibernateUtil.DateTime);
                else
                    query.SetParameter(keyValuePair.Key, keyValuePair.Value);
            return query.List();
        }

        public DataTable NativeQuery(string sql)
        {
            // Runs raw SQL on the session's connection with a 180-second timeout. SqlDataAdapter
            // accepts only a SqlCommand, so this works only on a SQL Server connection. Fill opens
            // a closed connection and closes it again afterwards, and leaves an open one open.
            DbConnection connection = ((DbConnection)this.session.Connection);
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.CommandTimeout = 180;
                using (DbDataAdapter dataAdapter = new SqlDataAdapter())
                {
                    dataAdapter.SelectCommand = command;
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }

        public DataTable NativeQueryComTransacao(string sql, DbTransaction transacao)
        {
            DbConnection connection = ((DbConnection)this.session.Connection);
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.CommandTimeout = 180;
                // Setting Transaction lets the command run inside a transaction already open on
                // the connection; SqlClient rejects a command on such a connection unless it is
                // bound to that transaction.
                command.Transaction = transacao;
                using (DbDataAdapter dataAdapter = new SqlDataAdapter())
                {
                    dataAdapter.SelectCommand = command;
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }

        public DataTable NativeQuerySemTimeout(string sql)
        {
            DbConnection connection = ((DbConnection)this.session.Connection);
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                // A CommandTimeout of 0 means no limit: the call waits until the query finishes.
                command.CommandTimeout = 0;
                using (DbDataAdapter dataAdapter = new SqlDataAdapter())
                {
                    dataAdapter.SelectCommand = command;
                    DataTable dataTable = new DataTable();
                    dataAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            // The direct cast to SqlConnection throws InvalidCastException for any other provider.
            // Unlike Fill, ExecuteNonQuery needs the connection to be open already. It returns the
            // number of affected rows, or -1 for statements such as DDL.
            SqlConnection connection = ((SqlConnection)this.session.Connection);

            using (var command = connection.CreateCommand())
            {
                command.Connection = connection;
                command.CommandText = sql;
                command.CommandTimeout = 180;

                return command.ExecuteNonQuery();
            }
        }

        public int LoadNextCodigo(string entityName, string field)
        {
            // Returns max(field) + 1, or 1 for an empty table, because coalesce turns a null max
            // into 0; existing codes 3, 7 and 12 give 13. Unboxing to int throws if the database
            // returns a type other than Int32, such as bigint.
            return (int)this.session.CreateSQLQuery(
                string.Format("select coalesce(max({0}),0) + 1 from {1}", field, entityName)).UniqueResult();
        }

        public bool ValidateCodigo(string entityName, string id, object idValue, string field, object fieldValue)
        {
            // Returns true when no other row, meaning one whose id column differs from idValue,
            // already holds fieldValue in field. Example: checking code 10 for id 4 returns false
            // if row 9 has code 10, and true if only row 4 does. top 1 limits UniqueResult to at
            // most one row.
            return this.session.CreateSQLQuery(
                string.Format("select top 1 {0} from {1} where {2} <> :idValue and {0} = :fieldValue",
                field, entityName, id))
                .SetParameter("idValue", idValue)
                .SetParameter("fieldValue", fieldValue)
                .UniqueResult() == null;
        }

        public object ExecuteScalar(string sql)
        {
            // Runs raw SQL and returns its single result, or null when no row comes back.
            return this.session.CreateSQLQuery(sql).UniqueResult();
        }

        #endregion

        #region "Metodos auxiliares"

        public static void SetValue(object entity, string propertyName, object value)
        {
            // Does nothing when entity is null or has no public property of that name;
            // DeleteAutoTransaction(int, string) relies on this when no entity type is found.
            if (entity != null && (entity.GetType().GetProperty(propertyName) != null))
                entity.GetType().GetProperty(propertyName).SetValue(entity, value, null);
        }

        public static object GetValue(object entity, string propertyName)
        {
            // Returns null when the property is missing; unlike SetValue, a null entity throws
            // NullReferenceException at GetType.
            if ((entity.GetType().GetProperty(propertyName) != null))
                return entity.GetType().GetProperty(propertyName).GetValue(entity, null);
            else
                return null;
        }

        #endregion

        public IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, object> Parametros)
        {
            // Runs native SQL and maps each row onto a new T through AliasToBean, which matches
            // each column alias to a T property by name. Each Alias entry declares a result column
            // and its NHibernate type through AddScalar.
            var criteria = session.CreateSQLQuery(query);

            foreach (var item in Parametros)
            {
                criteria.SetParameter(item.Key, item.Value);
            }
            foreach (var item in Alias)
            {
                criteria.AddScalar(item.Key, item.Value);
            }

            criteria.SetResultTransformer(Transformers.AliasToBean(typeof(T)));
            // Flushing before List writes pending inserts and updates to the database, so the
            // native query sees them.
            session.Flush();
            return criteria.List<T>();
        }

        public IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, object> Parametros, Dictionary<string, IType> tipoParametros)
        {
            // Same as the previous overload, except a type can be given for each parameter name
            // through tipoParametros.
            var criteria = session.CreateSQLQuery(query);
            SetParameter(Parametros, tipoParametros, criteria);

            foreach (var item in Alias)
            {
                criteria.AddScalar(item.Key, item.Value);
            }

            criteria.SetResultTransformer(Transformers.AliasToBean(typeof(T)));
            session.Flush();
            return criteria.List<T>();
        }

        private static void SetParameter(Dictionary<string, object> Parametros, Dictionary<string, IType> tipoParametros, ISQLQuery criteria)
        {
            foreach (var item in Parametros)
            {
                // A name found in tipoParametros is bound with that type. Other names, or every
                // name when tipoParametros is null, get a type NHibernate infers from the value.
                if (tipoParametros != null && tipoParametros.ContainsKey(item.Key))
                    criteria.SetParameter(item.Key, item.Value, tipoParametros[item.Key]);
                else
                    criteria.SetParameter(item.Key, item.Value);
            }
        }
    }
}
