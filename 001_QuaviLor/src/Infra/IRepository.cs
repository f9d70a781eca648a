/*
 * Contract for a writable repository over a DbContext: filtered queries of T, saving changes
 * synchronously or asynchronously, and three int lookups. Insert, Update and Delete take any class
 * TS rather than only T, so one repository can write other entity types.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace QuaviLor.Infra
{
    public interface IRepository<T>
    {
        DbContext GetContext();

        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);

        void Save();

        Task<int> SaveChangesAsync();

        void Insert<TS>(TS entity) where TS : class;

        Task InsertAsync<TS>(TS entity) where TS : class;

        void Update<TS>(TS entity) where TS : class;

        Task UpdateAsync<TS>(TS entity) where TS : class;

        void Delete<TS>(TS entity) where TS : class;

        Task DeleteAsync<TS>(TS entity) where TS : class;

        int BuscaFormatadaHandle(T entity);

        int BuscaHandle(T entity);

        int BuscaCodigo(T entity, string coluna);
    }
}
