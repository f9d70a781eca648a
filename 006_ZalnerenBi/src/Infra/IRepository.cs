using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Repository over one entity set, as the layers in Zalneren.Bi.Business call it.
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
        IQueryable<T2> ExecuteSqlDataAdapter<T2>(string connectionString, string sql, object[] parameters) where T2 : class;
    }
}
