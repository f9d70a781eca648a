/*
 * Data-access contract implemented by Repository<T>. It covers filtered queries, single-row
 * lookup, and inserts, updates and deletes that save at once, in sync and async forms, plus raw
 * SQL helpers for handles and server time.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace TaskManager.Api.Infra
{
	public interface IRepository<T>
	{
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
	}
}
