/*
 * Generic data-access contract with no constraint on T, covering expression-filtered queries,
 * inserts, updates and deletes that return RetornoApi, handle lookups, a DateTime getter and raw
 * SQL queries and commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Interface
{
    public interface IRepository<T>
    {
        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);
        T Find(Expression<Func<T, bool>> filter = null);
        RetornoApi Insert(T entity);
        RetornoApi Update(T entity);
        RetornoApi Delete(T entity);
        int BuscaFormatadaHandle(T entity);
        int BuscaHandle(T entity);
        DateTime GetDataHora();
        IList<TS> ConsultarSql<TS>(string sql) where TS : class;
        void ExecuteSqlCommand(string connectionString, string sql, object[] parameters);
    }
}
