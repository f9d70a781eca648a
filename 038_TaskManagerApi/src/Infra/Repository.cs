/*
 * Generic EF6 repository for BaseEntity types over one ApiDataContext supplied by the caller.
 * Reads go through Consultar, which does not track results, or Find, which does. Each write method
 * stages its change and saves at once, so every call commits on its own. The sync path goes
 * through Save, which logs validation errors; the async variants call SaveChangesAsync directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using TaskManager.Api.Contexto;
using TaskManager.Api.Models;

namespace TaskManager.Api.Infra
{
	public class Repository<T> : IRepository<T> where T : BaseEntity
	{
		internal readonly ApiDataContext DataContext;
				
		public Repository(ApiDataContext dataContext)
		{
			DataContext = dataContext;
		}

		public DbContext GetContext()
		{
			return DataContext;
		}

		public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
		{
			// Because of AsNoTracking, edits to these results are not saved by a later Save unless
			// the entity is passed to Update, which attaches it.
			IQueryable<T> query = DataContext.Set<T>().AsNoTracking();

			if (filter != null)
			{
				query = query.Where(filter);
			}

			return query;
		}

		public T Find(Expression<Func<T, bool>> filter = null)
		{
			// The result is tracked, so edits to it are saved by the next Save. Without a filter
			// this gives an arbitrary first row; it gives null when nothing matches.
			IQueryable<T> query = DataContext.Set<T>();

			if (filter != null)
			{
				query = query.Where(filter);
			}

			return query.FirstOrDefault();
		}

		public void Save()
		{
			try
			{
				DataContext.SaveChanges();
			}
			catch (DbEntityValidationException ex)
			{
				// Prints each failing entity's type and state, then each property error. The bare
				// throw rethrows the exception unchanged.
				foreach (var result in ex.EntityValidationErrors)
				{
					Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
						result.Entry.Entity.GetType().Name, result.Entry.State);

					foreach (var error in result.ValidationErrors)
					{
						Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
							error.PropertyName, error.ErrorMessage);
					}

				}

				throw;
			}
		}

		/// <summary>
		/// ASYNC
		/// </summary>
		public async Task<int> SaveChangesAsync()
		{
			return await DataContext.SaveChangesAsync();
		}

		public void Insert<TS>(TS entity) where TS : class
		{
			DataContext.Set<TS>().Add(entity);
			Save();
		}

		/// <summary>
		/// ASYNC
		/// </summary>
		public async Task InsertAsync<TS>(TS entity) where TS : class
		{
			DataContext.Set<TS>().Add(entity);
			await SaveChangesAsync();
		}

		public void Update<TS>(TS entity) where TS : class
		{
			var dbEntityEntry = DataContext.Entry(entity);					

			// A Detached or Added entry is attached and marked Modified, so all of its columns are
			// written. An entity that is already tracked, for example one from Find, keeps its
			// state.
			if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
			{
				DataContext.Set<TS>().Attach(entity);
				dbEntityEntry.State = EntityState.Modified;
			}

			Save();
		}

		/// <summary>
		/// ASYNC
		/// </summary>
		public async Task UpdateAsync<TS>(TS entity) where TS : class
		{
			var dbEntityEntry = DataContext.Entry(entity);
			if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
			{
				DataContext.Set<TS>().Attach(entity);
				dbEntityEntry.State = EntityState.Modified;
			}

			await SaveChangesAsync();
		}

		public void Delete<TS>(TS entity) where TS : class
		{
			var dbEntityEntry = DataContext.Entry(entity);
			// Attaching first lets Remove accept an entity that was never loaded, such as one
			// built with only its key set.
			if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
			{
				DataContext.Set<TS>().Attach(entity);
				dbEntityEntry.State = EntityState.Deleted;
			}

			DataContext.Set<TS>().Remove(entity);
			Save();
		}
		
		/// <summary>
		/// ASYNC
		/// </summary>
		public async Task DeleteAsync<TS>(TS entity) where TS : class
		{
			var dbEntityEntry = DataContext.Entry(entity);
			if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
			{
				DataContext.Set<TS>().Attach(entity);
				dbEntityEntry.State = EntityState.Deleted;
			}

			DataContext.Set<TS>().Remove(entity);
			await SaveChangesAsync();
		}
				
		public int BuscaFormatadaHandle(T entity)
		{
			string sql = "DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @p0, 1 SELECT @v_HANDLE";
			// A null Tabelas is sent as DBNull and becomes SQL NULL. FirstOrDefault gives 0 when
			// no row comes back.
			List<int> listHandle = DataContext.Database.SqlQuery<int>(sql, (object)entity.Tabelas ?? DBNull.Value).ToList();

			return listHandle.FirstOrDefault();
		}

		public int BuscaHandle(T entity)
		{
			string sql = "DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
			List<int> listHandle = DataContext.Database.SqlQuery<int>(sql).ToList();

			return listHandle.FirstOrDefault();
		}

		public DateTime GetDataHora()
		{
			// The time comes from the database server's clock, not the web server's. The result is
			// DateTime.MinValue if no row is returned.
			string sql = "SELECT GETDATE()";
			List<DateTime> listHandle = DataContext.Database.SqlQuery<DateTime>(sql).ToList();

			return listHandle.FirstOrDefault();
		}
	}
}
