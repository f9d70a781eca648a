using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.Infra
{
    /// <summary>
    /// Data access of one table, as the Layer* classes of Zalneren.Business use it;
    /// RepositoryEntityFramework is the implementation that BusinessFactory opens.
    /// </summary>
    public interface IRepository<T>
    {
        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);
        T Find(Expression<Func<T, bool>> filter = null);
        void Insert(T entity);
        void Update(T entity);
        void Delete(T entity);
        int BuscaFormatadaHandle(T entity);
        int BuscaHandle(T entity);
        DateTime GetDataHora();
        IList<TS> ConsultarSql<TS>(string sql) where TS : class;
        void ExecuteSqlCommand(string connectionString, string sql, object[] parameters);
    }
}
