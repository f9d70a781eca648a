using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using TaskManager.Api.Infra;
using TaskManager.Api.Models;

namespace Zalneren.TaskManager.Tests
{
    /// <summary>
    /// The users a test hands to the code through IRepository&lt;Usuario&gt;; only the reads are used.
    /// </summary>
    public class UsuarioRepositorioFalso : IRepository<Usuario>
    {
        private readonly List<Usuario> usuarios;

        public UsuarioRepositorioFalso(params Usuario[] usuarios)
        {
            this.usuarios = usuarios.ToList();
        }

        public IQueryable<Usuario> Consultar(Expression<Func<Usuario, bool>> filter = null) => filter == null ? usuarios.AsQueryable() : usuarios.AsQueryable().Where(filter);
        public Usuario Find(Expression<Func<Usuario, bool>> filter = null) => Consultar(filter).FirstOrDefault();

        public DbContext GetContext() => throw new NotSupportedException();
        public void Save() => throw new NotSupportedException();
        public Task<int> SaveChangesAsync() => throw new NotSupportedException();
        public void Insert<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public Task InsertAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public void Update<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public Task UpdateAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public void Delete<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public Task DeleteAsync<TS>(TS entity) where TS : class => throw new NotSupportedException();
        public int BuscaFormatadaHandle(Usuario entity) => throw new NotSupportedException();
        public int BuscaHandle(Usuario entity) => throw new NotSupportedException();
        public DateTime GetDataHora() => throw new NotSupportedException();
    }
}
