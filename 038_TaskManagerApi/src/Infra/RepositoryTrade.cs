/*
 * Entity Framework repository over ApiDataContextTrade that implements IRepositoryTrade<T>.
 * Consultar hands out untracked queries that run only when enumerated, while Insert, Update and
 * Delete add or attach the entity and call SaveChanges at once, one save per call. The remaining
 * methods run raw SQL on the same context to obtain handles from stored procedures and the
 * database server's clock.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using TaskManager.Api.Contexto;
using TaskManager.Api.Models;

namespace TaskManager.Api.Infra
{
    public class RepositoryTrade<T> : IRepositoryTrade<T> where T : BaseEntity
    {
        /// <summary>
        /// Shared by every method, so all saves and raw queries go through the same context
        /// instance.
        /// </summary>
        internal readonly ApiDataContextTrade DataContext;

        public RepositoryTrade(ApiDataContextTrade dataContext)
        {
            this.DataContext = dataContext;
        }

        public DbContext GetContext()
        {
            return this.DataContext as DbContext;
        }

        /// <summary>
        /// AsNoTracking means returned entities are detached, which is why Update and Delete attach
        /// them before saving; a null filter returns the whole set.
        /// </summary>
        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            IQueryable<T> tabelas = this.DataContext.Set<T>().AsNoTracking().AsQueryable();
            if (filter != null) tabelas = tabelas.Where(filter);

            return tabelas;
        }

        /// <summary>
        /// Unlike Consultar, this query is tracked and executes immediately, returning null when
        /// nothing matches.
        /// </summary>
        public T Find(Expression<Func<T, bool>> filter = null)
        {
            IQueryable<T> tabelas = this.DataContext.Set<T>();
            if (filter != null) tabelas = tabelas.Where(filter);

            return tabelas.FirstOrDefault();
        }

        /// <summary>
        /// On validation failure, each entity's type and state and each failing property are
        /// written to the console, and then the same exception is rethrown with its stack trace
        /// intact.
        /// </summary>
        public void Save()
        {
            try
            {
                this.DataContext.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException e)
            {
                foreach (var eve in e.EntityValidationErrors)
                {
                    Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                        eve.Entry.Entity.GetType().Name, eve.Entry.State);
                    
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
                            ve.PropertyName, ve.ErrorMessage);
                    }
                }
                
                throw;
            }
        }

        public async Task<int> SaveChangesAsync()
        {
            var retorno = await this.DataContext.SaveChangesAsync();
            return retorno;
        }

        /// <summary>
        /// Adds and saves in one step, so any other pending changes on the shared context are saved
        /// along with it.
        /// </summary>
        public void Insert<TS>(TS entity) where TS : class
        {
            this.DataContext.Set<TS>().Add(entity);
            this.Save();
        }

        public async Task InsertAsync<TS>(TS entity) where TS : class
        {
            this.DataContext.Set<TS>().Add(entity);
            await this.SaveChangesAsync();
        }

        /// <summary>
        /// A detached or already modified entity is attached and marked Modified so all its columns
        /// are written; in any other tracked state it is left as is and Save writes whatever the
        /// context has.
        /// </summary>
        public void Update<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = this.DataContext.Entry<TS>(entity);

            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Modified)
            {
                this.DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Modified;
            }

            this.Save();
        }

        public async Task UpdateAsync<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = this.DataContext.Entry<TS>(entity);

            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Modified)
            {
                this.DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Modified;
            }

            await this.SaveChangesAsync();
        }

        /// <summary>
        /// A detached or modified entity is first attached and marked Deleted, then Remove runs for
        /// every state before saving.
        /// </summary>
        public void Delete<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = this.DataContext.Entry<TS>(entity);

            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Modified)
            {
                this.DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Deleted;
            }

            this.DataContext.Set<TS>().Remove(entity);
            this.Save();
        }

        public async Task DeleteAsync<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = this.DataContext.Entry<TS>(entity);

            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Modified)
            {
                this.DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Deleted;
            }

            this.DataContext.Set<TS>().Remove(entity);
            await this.SaveChangesAsync();
        }

        /// <summary>
        /// Returns the stored procedure's return value for entity.Tabelas, passing an empty string
        /// when that is null, or 0 when the query yields no row.
        /// </summary>
        public int BuscaFormatadaHandle(T entity)
        {
            var script = @"DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @p0, 1 SELECT @v_HANDLE";
            var result = this.DataContext.Database.SqlQuery<int>(@script, (object)entity.Tabelas ?? string.Empty).ToList();
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Reads the procedure's OUTPUT parameter through the final SELECT; 0 is returned when no
        /// row comes back.
        /// </summary>
        public int BuscaHandle(T entity)
        {
            var script = @"DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
            var result = this.DataContext.Database.SqlQuery<int>(@script).ToList();
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Takes the time from the database server rather than the web server; DateTime.MinValue is
        /// returned if no row comes back.
        /// </summary>
        public DateTime GetDataHora()
        {
            var result = this.DataContext.Database.SqlQuery<DateTime>(@"SELECT GETDATE()").ToList();
            return result.FirstOrDefault();
        }
    }
}
