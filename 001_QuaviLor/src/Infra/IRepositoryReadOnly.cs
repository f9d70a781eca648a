/*
 * Read-only contract: queries of T or of any other class TS, single-item lookups with sync and
 * async forms, retrieval of a T by int handle, plus a DateTime returned by GetDataHora.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace QuaviLor.Infra
{
    public interface IRepositoryReadOnly<T>
    {
        DbContext GetContext();

        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);

        IQueryable<TS> Query<TS>(Expression<Func<TS, bool>> filter = null) where TS : class;

        IQueryable<T> GetAll();

        TS SingleOrDefault<TS>(Expression<Func<TS, bool>> predicate) where TS : class;

        Task<TS> SingleOrDefaultAsync<TS>(Expression<Func<TS, bool>> predicate) where TS : class;

        T Retorna(int handle);

        Task<T> RetornaAsync(int handle);

        DateTime GetDataHora();
    }
}
