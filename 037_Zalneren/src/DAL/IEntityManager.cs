using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.DAL
{
    public interface IEntityManager
    {
        void BeginTransaction();

        void CommitTransaction();

        void RollBackTransaction();

        void Clear();

        DbConnection Connection();

        void SaveAutoTransaction(object entity);

        void SaveAutoTransaction<T>(IList<T> entities);

        void Save(object entity);

        void Save<T>(IList<T> entities);

        void InsertAutoTransaction(object entity);

        void DeleteAutoTransaction(object entity);

        void DeleteAutoTransaction<T>(IList<T> entities);

        void DeleteAutoTransaction(int id, string entityTypeName);

        void DeleteAutoTransaction(int id, Type type);

        void DeleteAutoTransaction<T>(int id) where T : class, new();

        void DeleteAutoTransaction<T>(T entity);

        void Delete(object entity);

        void Delete<T>(IList<T> entities);

        object Load(object id, string entityTypeName);

        object Load(object id, Type type);

        T Load<T>(object id) where T : class, new();

        void Update(object entity, int id);

        void UpdateAutoTransaction(object entity, int id);

        IList<T> List<T>() where T : class, new();

        IList<T> List<T>(KeyValuePair<string, object>[] parameters) where T : class, new();

        IList<T> List<T>(KeyValuePair<string, object>[] parameters, string[] orders) where T : class, new();

        IList<T> List<T>(Dictionary<string, object> parameters) where T : class, new();

        IList<T> List<T>(Dictionary<string, object> parameters, string[] orders) where T : class, new();

        IList<T> List<T>(ICriterion[] filters) where T : class, new();

        IList<T> List<T>(ICriterion[] filters, string[] orders) where T : class, new();

        IList<T> ListOrderBy<T>(string property);

        IList<T> Query<T>(string sql);

        IList Query(string sql, int top);

        IList Query(string sql, Dictionary<string, object> parameters);

        IList Query(string sql, int top, Dictionary<string, object> parameters);

        IQueryable<T> Consultar<T>(Expression<Func<T, bool>> where) where T : class, new();

        DataTable NativeQuery(string sql);

        int ExecuteNonQuery(string sql);

        int LoadNextCodigo(string entityName, string field);

        bool ValidateCodigo(string entityName, string id, object idValue, string field, object fieldValue);

        IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, Object> Parametros);

        IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, Object> Parametros, Dictionary<string, IType> tipoParametros);
    }
}
