/*
 * Declares the layer's data-access contract: transaction and session control, saving, inserting,
 * updating and deleting entities, loading by id, listing entities with optional parameters,
 * criteria and sort orders, and running HQL, native SQL and LINQ-expression queries. Entities are
 * passed either as Object or as a generic T.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using NHibernate.Type;

namespace Zalneren.DAL
{
    public interface IEntityManager 
    {
        // TransactionAccess functions
        void BeginTransaction();
        void CommitTransaction();
        void RollBackTransaction();
        void Clear();
        void Flush();
        void CloseSession();
        /// <summary>
        /// Exposes the ADO.NET connection type, while GetSession below exposes the NHibernate
        /// session.
        /// </summary>
        DbConnection Connection();

        /* EntityAccess functions */
        void        SaveAutoTransaction(Object entity);
        void        SaveAutoTransaction<T>(IList<T> entities);
        void        Save(Object entity);
        void        Save<T>(IList<T> entities);
        void        InsertAutoTransaction(Object entity);
        ISession    GetSession();
        void        DeleteAutoTransaction(Object entity);
        void        DeleteAutoTransaction<T>(IList<T> entities);
        /// <summary>
        /// These overloads name the entity type by a string, by a Type or by a type argument, with
        /// an int id. Load takes its id as Object instead.
        /// </summary>
        void        DeleteAutoTransaction(int id, String entityTypeName);
        void        DeleteAutoTransaction(int id, Type type);
        void        DeleteAutoTransaction<T>(int id) where T : class, new();
        void        DeleteAutoTransaction<T>(T entity);
        void        Delete(Object entity);
        void        Delete<T>(IList<T> entities);
        Object      Load(Object id, String entityTypeName);
        Object      Load(Object id, Type type);
        T           Load<T>(Object id) where T : class, new();
        void        Update(Object entity, Int32 id);
        void        UpdateAutoTransaction(Object entity, Int32 id);
        IList<T>    List<T>() where T : class, new();
        /// <summary>
        /// Parameters come as name/value pairs, either in an array or in a Dictionary. An array can
        /// repeat a name, which a Dictionary cannot. The orders overloads take property names as
        /// strings.
        /// </summary>
        IList<T>    List<T>(KeyValuePair<string, Object>[] parameters) where T : class, new();
        IList<T>    List<T>(KeyValuePair<string, Object>[] parameters, String[] orders) where T : class, new();
        IList<T>    List<T>(Dictionary<string, Object> parameters) where T : class, new();
        IList<T>    List<T>(Dictionary<string, Object> parameters, String[] orders) where T : class, new();
        IList<T>    List<T>(ICriterion[] filters) where T : class, new();
        IList<T>    List<T>(ICriterion[] filters, String[] orders) where T : class, new();
        IList<T>    ListOrderBy<T>(string property);

        IList<T> Query<T>(String sql);
        /// <summary>
        /// The non-generic Query overloads return an untyped IList, so callers cast each row
        /// themselves.
        /// </summary>
        IList Query(String sql, Int32 top);
        IList Query(String sql, Dictionary<string, Object> parameters);
        IList Query(String sql, Int32 top, Dictionary<string, Object> parameters);
        System.Linq.IQueryable<T> Consultar<T>(Expression<Func<T, Boolean>> where) where T : class, new();
        T Localizar<T>(Expression<Func<T, Boolean>> where) where T : class, new();

        DataTable NativeQuery(String sql);
        int ExecuteNonQuery(String sql);
        int              LoadNextCodigo(String entityName, String field);
        bool             ValidateCodigo(String entityName, String id, Object idValue, String field, Object fieldValue);
        /// <summary>
        /// Alias maps names to NHibernate IType values, and Parametros maps parameter names to
        /// values. The second overload also supplies explicit parameter types through
        /// tipoParametros.
        /// </summary>
        IList<T> CreateQuery<T>(String query, Dictionary<string, IType> Alias, Dictionary<string, Object> Parametros);
        IList<T> CreateQuery<T>(String query, Dictionary<string, IType> Alias, Dictionary<string, Object> Parametros, Dictionary<string, IType> tipoParametros);
    }
}
