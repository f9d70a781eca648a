using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using QuaviLor.Infra;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// The rows a test hands to the code: one list per entity type, shared by every repository
    /// the kernel builds for the test.
    /// </summary>
    public class BancoMemoria
    {
        private readonly Dictionary<Type, IList> tabelas = new Dictionary<Type, IList>();
        private int proximoHandle = 1000;

        public List<T> Tabela<T>()
        {
            if (!tabelas.TryGetValue(typeof(T), out var tabela))
                tabelas[typeof(T)] = tabela = new List<T>();
            return (List<T>)tabela;
        }

        public void Incluir<T>(params T[] linhas) => Tabela<T>().AddRange(linhas);

        public int NovoHandle() => ++proximoHandle;
    }

    /// <summary>
    /// IRepository and IRepositoryReadOnly over BancoMemoria; rows are kept by reference, so an
    /// Update has nothing left to write.
    /// </summary>
    public class RepositorioMemoria<T> : IRepository<T>, IRepositoryReadOnly<T> where T : class
    {
        private readonly BancoMemoria banco;

        public RepositorioMemoria(BancoMemoria banco)
        {
            this.banco = banco;
        }

        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null) => Query(filter);
        public IQueryable<TS> Query<TS>(Expression<Func<TS, bool>> filter = null) where TS : class
            => filter == null ? banco.Tabela<TS>().AsQueryable() : banco.Tabela<TS>().AsQueryable().Where(filter);
        public IQueryable<T> GetAll() => Query<T>();
        public TS SingleOrDefault<TS>(Expression<Func<TS, bool>> predicate) where TS : class => Query(predicate).SingleOrDefault();
        public Task<TS> SingleOrDefaultAsync<TS>(Expression<Func<TS, bool>> predicate) where TS : class => Task.FromResult(SingleOrDefault(predicate));
        public T Retorna(int handle) => banco.Tabela<T>().FirstOrDefault(f => (int)typeof(T).GetProperty("Handle").GetValue(f) == handle);
        public Task<T> RetornaAsync(int handle) => Task.FromResult(Retorna(handle));
        public DateTime GetDataHora() => DateTime.Now;

        public void Insert<TS>(TS entity) where TS : class => banco.Tabela<TS>().Add(entity);
        public Task InsertAsync<TS>(TS entity) where TS : class { Insert(entity); return Task.CompletedTask; }
        public void Update<TS>(TS entity) where TS : class { }
        public Task UpdateAsync<TS>(TS entity) where TS : class => Task.CompletedTask;
        public void Delete<TS>(TS entity) where TS : class => banco.Tabela<TS>().Remove(entity);
        public Task DeleteAsync<TS>(TS entity) where TS : class { Delete(entity); return Task.CompletedTask; }
        public void Save() { }
        public Task<int> SaveChangesAsync() => Task.FromResult(0);
        public int BuscaFormatadaHandle(T entity) => banco.NovoHandle();
        public int BuscaHandle(T entity) => banco.NovoHandle();
        public int BuscaCodigo(T entity, string coluna) => banco.NovoHandle();
        public DbContext GetContext() => throw new NotSupportedException("Sem banco SQL Server nos testes.");
    }
}
