/*
 * Generic data-access contract over an Entity Framework DbContext for entity type T: queries by an
 * optional predicate, single lookup, insert, update and delete in sync and async forms, explicit
 * save, handle lookups, a date-time getter and raw SQL mapped to a class. Write methods accept any
 * class type TS, not only T.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Zalneren.PedidoWhatsapp.Api.Infra { 
    public interface IRepository<T> {
        DbContext GetContext();
        IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null);
        T Find(Expression<Func<T, bool>> filter = null);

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
        DateTime GetDataHora();

        System.Collections.Generic.IList<TS> ConsultarSql<TS>(string sql) where TS : class;

    }
}
