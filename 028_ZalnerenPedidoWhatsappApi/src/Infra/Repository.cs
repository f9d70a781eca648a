/*
 * Generic Entity Framework 6 data access over one shared ApiDataContext. Reads return composable
 * queries, while every insert, update and delete calls SaveChanges at once, so each write is
 * committed alone unless the caller has opened a transaction on the same context. Raw SQL helpers
 * run stored procedures and scalar queries through the context's Database.
 */
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
    /// <summary>
    /// Writes are generic in TS, so any entity class mapped in the context can be saved through a
    /// repository typed for another entity.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : BaseEntity
    {
        internal readonly ApiDataContext DataContext;

        public Repository(ApiDataContext dataContext)
        {
            DataContext = dataContext;
        }

        public DbContext GetContext() => DataContext;

        /// <summary>
        /// Rows from this query are not tracked; editing them changes nothing in the database
        /// unless they are later passed to Update or Delete, which attach them.
        /// </summary>
        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            IQueryable<T> query = DataContext.Set<T>().AsNoTracking();

            if (filter != null)
                query = query.Where(filter);

            return query;
        }

        /// <summary>
        /// Unlike Consultar, the returned entity is tracked, so changes to it are saved by the next
        /// Save; null comes back when nothing matches.
        /// </summary>
        public T Find(Expression<Func<T, bool>> filter = null)
        {
            IQueryable<T> query = DataContext.Set<T>();

            if (filter != null)
                query = query.Where(filter);

            return query.FirstOrDefault();
        }

        public void Save()
        {
            try
            {
                DataContext.SaveChanges();
            }
            catch (DbEntityValidationException e)
            {
                // Each failing entity is written to the console with its type, state and every
                // invalid property, then the same exception is rethrown to the caller.
                foreach (DbEntityValidationResult eve in e.EntityValidationErrors)
                {
                    Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:", eve.Entry.Entity.GetType().Name, eve.Entry.State);
                    foreach (DbValidationError ve in eve.ValidationErrors)
                    {
                        Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"", ve.PropertyName, ve.ErrorMessage);
                    }
                }
                throw;
            }
        }

        public async Task<int> SaveChangesAsync()
        {
            int result = await DataContext.SaveChangesAsync();
            return result;
        }

        public void Insert<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Add(entity);
            Save();
        }

        public async Task InsertAsync<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Add(entity);
            await SaveChangesAsync();
        }


        public void Update<TS>(TS entity) where TS : class
        {
            var entry = this.DataContext.Entry(entity);
            // An entity read through Consultar is Detached; attaching it and marking it Modified
            // makes SaveChanges write all its columns, while an entity already tracked keeps its
            // state and only its detected changes are saved.
            if (entry.State == EntityState.Detached || entry.State == EntityState.Deleted)
            {
                DataContext.Set<TS>().Attach(entity);
                entry.State = EntityState.Modified;
            }
            Save();
        }

        public async Task UpdateAsync<TS>(TS entity) where TS : class
        {
            var entry = this.DataContext.Entry(entity);
            if (entry.State == EntityState.Detached || entry.State == EntityState.Deleted)
            {
                DataContext.Set<TS>().Attach(entity);
                entry.State = EntityState.Modified;
            }
            await SaveChangesAsync();
        }

        public void Delete<TS>(TS entity) where TS : class
        {
            var entry = this.DataContext.Entry(entity);
            // Detached entities are attached first because Remove only accepts entities the
            // context tracks.
            if (entry.State == EntityState.Detached || entry.State == EntityState.Deleted)
            {
                DataContext.Set<TS>().Attach(entity);
                entry.State = EntityState.Deleted;
            }
            DataContext.Set<TS>().Remove(entity);
            Save();
        }

        public async Task DeleteAsync<TS>(TS entity) where TS : class
        {
            var entry = this.DataContext.Entry(entity);
            if (entry.State == EntityState.Detached || entry.State == EntityState.Deleted)
            {
                DataContext.Set<TS>().Attach(entity);
                entry.State = EntityState.Deleted;
            }
            DataContext.Set<TS>().Remove(entity);
            await SaveChangesAsync();
        }

        public int BuscaFormatadaHandle(T entity)
        {
            // Runs the _BuscaFormataHandle procedure with the entity's Tabelas text (empty when
            // null) and 1, and selects its return value; 0 comes back when no row is produced.
            var query = @"DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @p0, 1 SELECT @v_HANDLE";
            var result = DataContext.Database.SqlQuery<int>(query, entity.Tabelas?.ToString() ?? string.Empty).ToList();
            return result.FirstOrDefault();
        }

        public int BuscaHandle(T entity)
        {
            // Reads the value _BuscaHandle places in its output parameter for 'COD_PEDIDO'.
            var query = @"DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
            var result = DataContext.Database.SqlQuery<int>(query).ToList();
            return result.FirstOrDefault();
        }

        public DateTime GetDataHora()
        {
            // The time comes from the database server's clock, not from the machine running the
            // API.
            var result = DataContext.Database.SqlQuery<DateTime>(@"SELECT GETDATE()").ToList();
            return result.FirstOrDefault();
        }

        public IList<TS> ConsultarSql<TS>(string sql) where TS : class => DataContext.Database.SqlQuery<TS>(sql).ToList();
    }
}
