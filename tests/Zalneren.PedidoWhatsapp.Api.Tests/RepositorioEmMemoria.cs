using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Zalneren.PedidoWhatsapp.Api.Infra;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    /// <summary>Test helper: IRepository over a list, for the rules that only query and update rows.</summary>
    public class RepositorioEmMemoria<T> : IRepository<T> where T : class
    {
        public readonly List<T> Linhas;
        public readonly List<object> Atualizados = new List<object>();

        public RepositorioEmMemoria(params T[] linhas) { Linhas = linhas.ToList(); }

        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null) =>
            filter == null ? Linhas.AsQueryable() : Linhas.AsQueryable().Where(filter);

        public T Find(Expression<Func<T, bool>> filter = null) => Consultar(filter).FirstOrDefault();
        public void Insert<TS>(TS entity) where TS : class => Linhas.Add(entity as T);
        public void Update<TS>(TS entity) where TS : class => Atualizados.Add(entity);

        public DbContext GetContext() => throw new NotSupportedException();
        public void Save() => throw new NotSupportedException();
        public Task<int> SaveChangesAsync() => throw new NotSupportedException();
        public Task InsertAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public Task UpdateAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public void Delete<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public Task DeleteAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public int BuscaFormatadaHandle(T entity) => throw new NotSupportedException();
        public int BuscaHandle(T entity) => throw new NotSupportedException();
        public DateTime GetDataHora() => throw new NotSupportedException();
        public IList<TS> ConsultarSql<TS>(string sql) where TS : class => throw new NotSupportedException();
    }
}
