using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using QuaviLor.Contexto;
using QuaviLor.Models;

namespace QuaviLor.Infra
{
    /// <summary>
    /// Classe responsável por gerenciar operações na camada da repository, como inserção, alteração, e exclusão..
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Repository<T> : IRepository<T> where T : BaseEntity
    {
        /// <summary>
        /// Only context this class writes through. Every Insert, Update and Delete calls
        /// SaveChanges at once, so each one is its own save and they cannot be batched into one
        /// transaction here.
        /// </summary>
        internal readonly QuabeRoDataContext DataContext;

        /// <summary>
        /// Construtor repository
        /// </summary>
        /// <param name="dataContext"></param>
        public Repository(QuabeRoDataContext dataContext)
        {
            DataContext = dataContext;

        }

        public DbContext GetContext()
        {
            return DataContext;
        }

        /// <summary>
        /// Cosumir entidade
        /// </summary>
        /// <param name="filter">expressão lambda com filtro</param>
        /// <returns>retorna a entidade</returns>
        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            return Query<T>(filter);
        }

        /// <summary>
        /// Consulta
        /// </summary>
        /// <param name="filter">expressão lambda com filtro</param>
        /// <typeparam name="TS">entidade consultada</typeparam>
        /// <returns>retorna a entidade</returns>
        public IQueryable<TS> Query<TS>(Expression<Func<TS, bool>> filter = null) where TS : class
        {

            // The set stays tracked, so entities read here can be changed and then saved through
            // Update without attaching them again.
            IQueryable<TS> query = DataContext.Set<TS>();

            if (filter != null)
                query = query.Where(filter);


            return query;
        }

        /// <summary>
        /// Validation errors go only to the console and are then rethrown unchanged, so callers
        /// still see the original exception. Errors of other kinds are not caught here.
        /// </summary>
        public void Save()
        {
            try
            {
                DataContext.SaveChanges();
            }
            catch (DbEntityValidationException e)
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
                // A bare throw keeps the original stack trace. Swallowing the exception would make
                // a failed save look like a success.
                throw;
            }
        }

        /// <summary>
        /// Salvar alteração, método assinc
        /// </summary>
        /// <returns></returns>
        public async Task<int> SaveChangesAsync()
        {
            return await DataContext.SaveChangesAsync();
        }

        /// <summary>
        /// Inserir no banco
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        public void Insert<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Add(entity);
            Save();
        }

        /// <summary>
        /// Inserir no banco método assinc
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        /// <returns>retorna void</returns>
        public async Task InsertAsync<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Add(entity);
            await SaveChangesAsync();
        }

        /// <summary>
        /// Atualiza o banco
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        public void Update<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = DataContext.Entry(entity);
            // An entity already tracked by this context keeps its own change tracking. Only a
            // detached one is attached and marked Modified as a whole, so all of its columns are
            // written.
            if (dbEntityEntry.State == EntityState.Detached)
            {
                DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Modified;
            }
            Save();
        }

        /// <summary>
        /// Atualiza o banco método assinc
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        /// <returns>retorna void</returns>
        public async Task UpdateAsync<TS>(TS entity) where TS : class
        {
            var dbEntityEntry = DataContext.Entry(entity);
            // Same rule as Update: a tracked entity is left as it is, and a detached one is
            // attached and marked fully Modified before saving.
            if (dbEntityEntry.State == EntityState.Detached)
            {
                DataContext.Set<TS>().Attach(entity);
                dbEntityEntry.State = EntityState.Modified;
            }
            await SaveChangesAsync();
        }

        /// <summary>
        /// deleta no banco
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        public void Delete<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Remove(entity);
            Save();
        }

        /// <summary>
        /// Deleta no banco método assinc
        /// </summary>
        /// <typeparam name="TS">Entidade a ser inserida</typeparam>
        /// <param name="entity">Entidade</param>
        /// <returns>retorna void</returns>
        public async Task DeleteAsync<TS>(TS entity) where TS : class
        {
            DataContext.Set<TS>().Remove(entity);
            await SaveChangesAsync();
        }

        /// <summary>
        /// Busca o próximo handle disponível
        /// </summary>
        /// <param name="entity">entidade</param>
        /// <returns>retorna handle</returns>
        public int BuscaFormatadaHandle(T entity)
        {
            // The table name goes in as parameter @p0, not spliced into the text. A null Tabela is
            // sent as an empty string. When the query yields no row, FirstOrDefault returns 0.
            string buscarHandle = "DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @p0, 1 SELECT @v_HANDLE";
            return DataContext.Database.SqlQuery<int>(buscarHandle, entity.Tabela ?? string.Empty).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Busca o próximo handle disponível
        /// </summary>
        /// <param name="entity">entidade</param>
        /// <returns>retorna handle</returns>
        public int BuscaHandle(T entity)
        {
            // The counter name is fixed here, so the entity argument has no effect and every type
            // draws from the same counter.
            string buscarHandle = "DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
            return DataContext.Database.SqlQuery<int>(buscarHandle).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Busca o próximo código disponível
        /// </summary>
        /// <param name="entity">entidade</param>
        /// <param name="coluna">coluna do código</param>
        /// <returns>retorna código</returns>
        public int BuscaCodigo(T entity, string coluna)
        {
            int codigo = 0;
            try
            {
                // Column and table names cannot be parameters, so they are checked before being
                // formatted into the SQL. Null, empty or any other character returns 0 and no
                // query runs.
                if (!NomeSqlValido(coluna) || !NomeSqlValido(entity.Tabela))
                    return 0;

                // Example: coluna "CODIGO" and Tabela "CLIENTES" give "SELECT MAX (CODIGO) FROM
                // CLIENTES". If the current maximum is 41, the result is 42.
                string buscarCodigo = string.Format("SELECT MAX ({0}) FROM {1}",coluna , entity.Tabela);
                codigo = DataContext.Database.SqlQuery<int?>(buscarCodigo).ToList().FirstOrDefault() ?? 0;
                codigo++;

            }catch
            {
                throw;
            }
         
            return codigo;
        }

        private static bool NomeSqlValido(string nome)
        {
            // Only word characters, dots and square brackets are allowed, so names like
            // "dbo.[Tabela]" pass, while spaces, quotes and semicolons are refused.
            return !string.IsNullOrEmpty(nome) && Regex.IsMatch(nome, @"^[\w\.\[\]]+$");
        }

    }
}
