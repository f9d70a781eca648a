/*
 * Generic repository for BaseEntity types that works on the DataContext of the EFUnitOfWork it is
 * given. Reads come back as tracked or untracked queries. Insert, Update and Delete each set the
 * entity's state and call SaveChanges at once, so inside an open transaction every call writes,
 * but the writes commit only with the unit of work. Other methods run stored procedures or raw SQL
 * on the same database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Zalneren.Infra;
using Zalneren.Tabelas;
using Zalneren.Persistencia.Contexto;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;

namespace Zalneren.Persistencia
{
    public class RepositoryEntityFramework<T> : IRepository<T>
        where T : BaseEntity
    {
        internal readonly DataContext DataContext;
        private EFUnitOfWork unitOfWork;

        public RepositoryEntityFramework(EFUnitOfWork unitOfWorkt)
        {
            unitOfWork = unitOfWorkt;
            // Taking the context from the unit of work lets every repository built on it share one
            // change tracker and one transaction.
            this.DataContext = unitOfWork.Context;
        }
        public DbContext GetContext()
        {
            return this.DataContext;
        }


        public IQueryable<T> Consultar(Expression<Func<T, bool>> filter = null)
        {
            // AsNoTracking results are not tracked, so changes to them persist only through
            // Update, which attaches them.
            IQueryable<T> query = DataContext.Set<T>().AsNoTracking<T>();
            if (filter != null)
            {
                query = query.Where(filter);
            }
            return query;
        }

        public T Find(Expression<Func<T, bool>> filter = null)
        {
            // Unlike Consultar, this query is tracked, and FirstOrDefault returns null when
            // nothing matches.
            IQueryable<T> query = DataContext.Set<T>();
            if (filter != null)
            {
                query = query.Where(filter);
            }
            return query.FirstOrDefault();
        }

        private void Save()
        {
            try
            {
                // The context's SaveChanges already rethrows validation errors with their messages
                // joined; this catch also writes each entity's errors to the console before
                // rethrowing.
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
            DataContext.Set<T>().Add(entity);
            Save();
        }

        public void Update(T entity)
        {
            DbEntityEntry<T> entry = DataContext.Entry(entity);

            // Detached or Unchanged entities are attached and marked Modified, so all their
            // columns are written; entities already Added, Modified or Deleted keep their state.
            if (entry.State == EntityState.Detached || entry.State == EntityState.Unchanged)
            {

                DataContext.Set<T>().Attach(entity);
                entry.State = EntityState.Modified;
            }

            Save();
        }

        public void Delete(T entity)
        {
            DbEntityEntry<T> entry = DataContext.Entry(entity);

            // A detached entity is attached and marked Deleted first, so Remove also works on
            // entities loaded elsewhere, such as those from Consultar.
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
            string sqlHandle = "DECLARE @v_HANDLE INT " +
                "EXECUTE @v_HANDLE = _BuscaFormataHandle @tabela, 1 SELECT @v_HANDLE";

           // The procedure's return value is selected as a single row; a null Tabela is sent as an
           // empty string, and no row gives 0.
           return DataContext.Database
                .SqlQuery<int>(sqlHandle, new SqlParameter("@tabela", (object)entity.Tabela ?? string.Empty))
                .ToList()
                .FirstOrDefault();
        }

        public int BuscaHandle(T entity)
        {
            // Reads the value through an output parameter for the fixed key 'COD_PEDIDO'; no row
            // gives 0.
            string sqlHandle = "DECLARE @v_HANDLE INT " +
                "EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";

            return DataContext.Database
                .SqlQuery<int>(sqlHandle)
                .ToList()
                .FirstOrDefault();
        }
        public DateTime GetDataHora()
        {
            // The time comes from the database server, not from this machine's clock.
            return DataContext.Database
                .SqlQuery<DateTime>("SELECT current_timestamp AS CentralTime")
                .ToList()
                .FirstOrDefault();
        }
        public IList<TS> ConsultarSql<TS>(string sql) where TS : class
        {
            return DataContext.Database.SqlQuery<TS>(sql).ToList();
        }
        public void ExecuteSqlCommand(string connectionString, string sql, object[] parameters)
        {
            // The connection comes from the context's own provider, the one the settings name.
            using (DbConnection cn = DbProviderFactories.GetFactory(DataContext.Database.Connection).CreateConnection())
            {
                cn.ConnectionString = connectionString;
                // The setting is in minutes, e.g. 5 gives a 300 second command timeout; a missing
                // setting converts to 0, which ADO.NET takes as no time limit.
                int timeOut = Convert.ToInt32(ConfigurationManager.AppSettings["TimeOutSqlCommand"]);

                DbCommand cmd = cn.CreateCommand();
                // The name is wrapped as [dbo].[name] and run as a stored procedure, so sql holds
                // a procedure name, not a statement.
                cmd.CommandText = "[dbo].[" + sql + "]";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(parameters);

                cmd.CommandTimeout = 60 * timeOut;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
