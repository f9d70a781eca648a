/*
 * A generic repository for BaseEntity types that works on the DataContext of the EFUnitOfWork it
 * receives, so repositories built on one unit of work share its context and open transaction.
 * Consultar returns an untracked query for the caller to compose, and Find returns the first
 * tracked match. Insert, Update and Delete set the entity state and call SaveChanges at once, so
 * each write reaches the database immediately, inside the unit of work's transaction when one is
 * open. Other members run raw SQL through the context, while ExecuteSqlCommand and
 * ExecuteSqlDataAdapter open their own connection to call a dbo stored procedure, outside that
 * transaction.
 */
using Zalneren.Bi.Infra;
using Zalneren.Bi.Persistencia.Contexto;
using Zalneren.Bi.Tabelas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;

namespace Zalneren.Bi.Persistencia
{
    public class RepositoryEntityFramework<T> : IRepository<T> where T : BaseEntity
    {
        internal readonly DataContext DataContext;
        EFUnitOfWork unitOfWork;

        public RepositoryEntityFramework(EFUnitOfWork unitOfWorkt)
        {
            unitOfWork = unitOfWorkt;
            // The context is captured once here; disposing the unit of work later leaves this
            // field pointing at the disposed context.
            DataContext = unitOfWork.Context;
        }

        public DbContext GetContext()
        {
            return DataContext;
        }

        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            // criação de um IQueryable onde we pode definir filtros
            IQueryable<T> query = this.DataContext.Set<T>().AsNoTracking();

            if (filter != null)
            {
                query = query.Where(filter);
            }

            // Nothing runs until the query is enumerated; the filter and any later operators
            // become SQL.
            return query;
        }

        public T Find(Expression<Func<T, bool>> filter = null)
        {
            // Unlike Consultar this query is tracked, so the returned entity can be changed and
            // saved.
            IQueryable<T> query = this.DataContext.Set<T>();

            if (filter != null)
            {
                query = query.Where(filter);
            }

            // Returns null when no row matches; without a filter it returns the first row in the
            // database's order.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Writes the entity type, state and each property error to the console, then rethrows the
        /// exception from DataContext.SaveChanges, whose message already lists the errors.
        /// </summary>
        void Save()
        {
            try
            {
                DataContext.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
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

        public void Insert(T entity)
        {
            DataContext.Set<T>().Add(entity); // è set da tabela, cria os sets a partir do construtor
            Save();
        }

        public void Update(T entity)
        {
            var entry = DataContext.Entry(entity);
            // Detached or unchanged entities are attached and marked Modified, which sends all
            // their columns in the update; added or already modified entities keep their state.
            if (entry.State == EntityState.Detached || entry.State == EntityState.Unchanged)
            {
                DataContext.Set<T>().Attach(entity);
                entry.State = EntityState.Modified; // atualizando estado da entidade
            }
            Save();
        }

        public void Delete(T entity)
        {
            var entry = DataContext.Entry(entity);
            // Marking Deleted first lets Remove work on an entity that was never attached; for an
            // entity still in the Added state, Remove only detaches it, so nothing is sent.
            if (entry.State == EntityState.Detached || entry.State == EntityState.Unchanged)
            {
                DataContext.Set<T>().Attach(entity);
                entry.State = EntityState.Deleted;
            }             
            DataContext.Set<T>().Remove(entity);
            Save();
        }

        public int BuscaFormatadaHandle(T entity)
        {
            var tabela = "DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @tabela, 1 SELECT @v_HANDLE";
            // A parameter whose value is null is not sent at all, so a null Tabela is passed as an
            // empty string.
            var parametro = new SqlParameter("@tabela", (object)entity.Tabela ?? string.Empty);
            // FirstOrDefault yields 0 when the batch returns no row.
            return DataContext.Database.SqlQuery<int>(tabela, parametro).ToList().FirstOrDefault();
        }

        public int BuscaHandle(T entity)
        {
            var tabela = $"DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
            // Reads the procedure's output parameter through the final SELECT; 0 when no row comes
            // back.
            return DataContext.Database.SqlQuery<int>(tabela).ToList().FirstOrDefault();
        }

        public DateTime GetDataHora()
        {
            // The time comes from the database server's clock, not the local machine.
            var dataHora = "SELECT current_timestamp AS CentralTime";
            return DataContext.Database.SqlQuery<DateTime>(dataHora).ToList().FirstOrDefault();
        }

        public IList<TS> ConsultarSql<TS>(string sql) where TS : class
        {
            // The SQL runs as given, and result columns are mapped to TS properties by name.
            return DataContext.Database.SqlQuery<TS>(sql).ToList();
        }

        public void ExecuteSqlCommand(string connectionString, string sql, object[] parameters)
        {
            // The connection comes from the context's own provider, the one the settings name.
            using (var conn = DbProviderFactories.GetFactory(DataContext.Database.Connection).CreateConnection())
            {
                // The connection string is used exactly as passed, without going through the unit
                // of work's processing.
                conn.ConnectionString = connectionString;
                // A missing setting converts to 0, which gives CommandTimeout 0 and no time limit;
                // a setting of 5 gives 300 seconds.
                var Timeout = Convert.ToInt32(ConfigurationManager.AppSettings["TimeOutSqlCommand"]);

                var sqlCommand = conn.CreateCommand();
                // The name is wrapped in the dbo schema, so ProcX becomes [dbo].[ProcX].
                sqlCommand.CommandText = "[dbo].[" + sql + "]";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                // Each element must be a parameter object the provider's collection accepts, such
                // as SqlParameter for SQL Server.
                if (parameters != null) sqlCommand.Parameters.AddRange(parameters);

                //NÃO RETIRAR O TIMEOUT, POIS ALGUMAS SPS ESTÃO ENGASGANDO POR MUITO TEMPO PARA EXECUTAR
                sqlCommand.CommandTimeout = (60 * Timeout);

                conn.Open();
                // Any result set or row count is discarded; the using block closes the connection.
                sqlCommand.ExecuteNonQuery();
            }
        }

        public IQueryable<T2> ExecuteSqlDataAdapter<T2>(string connectionString, string sql, object[] parameters) where T2 : class
        {
            using (var conn = DbProviderFactories.GetFactory(DataContext.Database.Connection).CreateConnection())
            {
                conn.ConnectionString = connectionString;
                var Timeout = Convert.ToInt32(ConfigurationManager.AppSettings["TimeOutSqlCommand"]);

                var sqlCommand = conn.CreateCommand();
                sqlCommand.CommandText = "[dbo].[" + sql + "]";
                var dt = new DataTable();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                if (parameters != null) sqlCommand.Parameters.AddRange(parameters);

                //NÃO RETIRAR O TIMEOUT, POIS ALGUMAS SPS ESTÃO ENGASGANDO POR MUITO TEMPO PARA EXECUTAR
                sqlCommand.CommandTimeout = (60 * Timeout);

                conn.Open();
                // The whole result is loaded into the DataTable before the connection closes.
                using (var leitor = sqlCommand.ExecuteReader())
                    dt.Load(leitor);

                // The result is wrapped with AsQueryable over the converted list, so further LINQ
                // on it runs in memory, not on the server.
                return dt.ToListOf<T2>().AsQueryable<T2>();
            }
        }
    }
}
