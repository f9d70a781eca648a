using QuaviLor.Contexto;
using QuaviLor.Models;
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace QuaviLor.Infra
{
    /// <summary>
    /// Classe responsável por gerenciar operações de consulta na camada da repository.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RepositoryReadOnly<T> : IRepositoryReadOnly<T> where T : BaseEntity
    {
        internal readonly QuabeRoDataContextReadOnly DataContextReadOnly;

        /// <summary>
        /// Construtor repository
        /// </summary>
        /// <param name="dataContextReadOnly"></param>
        public RepositoryReadOnly(QuabeRoDataContextReadOnly dataContextReadOnly)
        {
            // Read-only tuning for this context: no change detection, no wrapping transaction, no
            // lazy loading or proxies, no validation. Entities come back as plain objects, and
            // navigation properties stay empty unless loaded explicitly.
            dataContextReadOnly.Configuration.AutoDetectChangesEnabled = false;
            dataContextReadOnly.Configuration.EnsureTransactionsForFunctionsAndCommands = false;
            dataContextReadOnly.Configuration.LazyLoadingEnabled = false;
            dataContextReadOnly.Configuration.ProxyCreationEnabled = false;
            // With database null semantics, comparisons against null in LINQ filters follow SQL
            // rules, so "x != value" does not match rows where x is NULL.
            dataContextReadOnly.Configuration.UseDatabaseNullSemantics = true;
            dataContextReadOnly.Configuration.ValidateOnSaveEnabled = false;

            DataContextReadOnly = dataContextReadOnly;
        }

        public DbContext GetContext()
        {
            return DataContextReadOnly;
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

            // AsNoTracking means the results are never saved back through this context.
            IQueryable<TS> query = DataContextReadOnly.Set<TS>().AsNoTracking();

            if (filter != null)
                query = query.Where(filter);


            return query;
        }

        /// <summary>
        /// Retorna um registro
        /// </summary>
        /// <typeparam name="TS">Entidade a ser retornada</typeparam>
        /// <param name="predicate">Predicate</param>
        /// <returns>Retorna entidade selecionada</returns>
        public TS SingleOrDefault<TS>(Expression<Func<TS, bool>> predicate) where TS : class
        {
            return DataContextReadOnly.Set<TS>().AsNoTracking().SingleOrDefault<TS>(predicate);
        }

        /// <summary>
        /// Retorna um registro método assinc
        /// </summary>
        /// <typeparam name="TS">Entidade a ser retornada</typeparam>
        /// <param name="predicate">Predicate</param>
        /// <returns>Retorna entidade selecionada</returns>
        public async Task<TS> SingleOrDefaultAsync<TS>(Expression<Func<TS, bool>> predicate) where TS : class
        {
            return await DataContextReadOnly.Set<TS>().AsNoTracking().SingleOrDefaultAsync<TS>(predicate);
        }


        /// <summary>
        /// Consultar um registro pelo handle
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public T Retorna(int handle)
        {
            T data;

            // Find checks the local cache before querying. If no row has this handle, data is null
            // and is returned as is.
            data = DataContextReadOnly.Set<T>().Find(handle);
            // Detaching keeps the context free of tracked entities, so a later Find hits the
            // database again and the object can be attached elsewhere.
            if (data != null)
                DataContextReadOnly.Entry(data).State = EntityState.Detached;
            return (data);
        }

        /// <summary>
        /// Consultar um registro pelo handle método assinc
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public async Task<T> RetornaAsync(int handle)
        {
            var find = await DataContextReadOnly.Set<T>().FindAsync(handle);

            // Same as Retorna: a missing handle gives null here, which is returned as is.
            if (find != null)
                DataContextReadOnly.Entry(find).State = EntityState.Detached;

            return (find);
        }

        /// <summary>
        /// Resupera todos os registros no banco
        /// </summary>
        /// <returns>IQueryable da entdade</returns>
        public IQueryable<T> GetAll()
        {
            return Query<T>();
        }

        /// <summary>
        /// Retorna a data e a hora da central.
        /// </summary>
        /// <returns>DateTime: Data e hota da central</returns>
        public DateTime GetDataHora()
        {
            // The time comes from the database server, not from the web server's clock.
            return DataContextReadOnly.Database.SqlQuery<DateTime>("SELECT GETDATE() AS CentralTime").ToList().FirstOrDefault();
        }

        /// <summary>
        /// Busca o próximo handle disponível
        /// </summary>
        /// <param name="entity">entidade</param>
        /// <returns>retorna valor</returns>
        public int BuscaFormatadaHandle(T entity)
        {
            string buscarHandle = "DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @p0, 1 SELECT @v_HANDLE";
            return DataContextReadOnly.Database.SqlQuery<int>(buscarHandle, entity.Tabela ?? string.Empty).ToList().FirstOrDefault();
        }
    }
}
