/*
 * Generic repository over the DataContext of an EFUnitOfWork. Reads return queries on the entity
 * set, and writes change the tracking state and save at once; the remaining methods run raw SQL.
 * Insert, Update and Delete each save through Save, which catches every error and reports it in a
 * RetornoApi instead of throwing, so callers must check IsValid. Saves made after the unit of
 * work's BeginTransation belong to that transaction until Commit or Rollback.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;

namespace Zalneren.PedidoWhatsapp.Admin.DataLayer
{
    public class RepositoryEntityFramework<T> : IRepository<T> where T : BaseEntity
    {
        internal readonly DataContext DataContext;
        private readonly EFUnitOfWork unitOfWork;

        public RepositoryEntityFramework(EFUnitOfWork unitOfWorkt)
        {
            unitOfWork = unitOfWorkt;
            DataContext = unitOfWork.Context;
        }
        public DbContext GetContext()
        {
            return DataContext;
        }

        /// <summary>
        /// AsNoTracking returns entities the context doesn't watch, so edits to them are saved only
        /// by passing them to Update.
        /// </summary>
        public IQueryable<T> Consultar(Expression<Func<T, Boolean>> filter = null)
        {
            IQueryable<T> query = DataContext.Set<T>().AsNoTracking();

            if (filter != null)
            {
                query = query.Where(filter);
            }

            return query;
        }

        /// <summary>
        /// Unlike Consultar, this tracks the entity, so the next Save writes changes made to it;
        /// returns null when nothing matches.
        /// </summary>
        public T Find(Expression<Func<T, bool>> filter = null)
        {
            IQueryable<T> query = DataContext.Set<T>();

            if (filter != null)
            {
                query = query.Where(filter);
            }

            return query.FirstOrDefault();
        }

        private RetornoApi Save()
        {
            var retorno = new RetornoApi(true);

            try
            {
                DataContext.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                // DataContext.SaveChanges rethrows validation failures with the same
                // EntityValidationErrors, so each entity type, state, field and message can be
                // listed here.
                StringBuilder messages = new StringBuilder();

                foreach (DbEntityValidationResult validationError in ex.EntityValidationErrors)
                {
                    messages.AppendLine(String.Format("Entidade do tipo \"{0}\" no estado \"{1}\" tem os seguintes erros de validação:",
                        validationError.Entry.Entity.GetType().Name, validationError.Entry.State));
                    foreach (DbValidationError err in validationError.ValidationErrors)
                    {
                        messages.AppendLine(String.Format("- Campo: \"{0}\", Erro: \"{1}\"",
                            err.PropertyName, err.ErrorMessage));
                    }                   
                }
                retorno.IsValid = false;
                retorno.Msg = messages.ToString();
            }
            catch (Exception e)
            {   
                retorno.IsValid = false;
                // Other errors arrive already reduced by DataContext.SaveChanges, for example its
                // message that a record in use can't be deleted.
                retorno.Msg = e.Message;
            }
            return retorno;
        }

        public RetornoApi Insert(T entity)
        {
            DataContext.Set<T>().Add(entity);
            return Save();
        }

        public RetornoApi Update(T entity)
        {
            var dbEntityEntry = DataContext.Entry(entity);
            // A detached entity, such as one read through Consultar, is attached and marked
            // Modified so that every column is written; an entity that is already tracked keeps
            // its state, and only its detected changes are saved.
            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
            {
                DataContext.Set<T>().Attach(entity);
                dbEntityEntry.State = EntityState.Modified;
            }

            return Save();
        }

        public RetornoApi Delete(T entity)
        {
            var dbEntityEntry = DataContext.Entry(entity);
            if (dbEntityEntry.State == EntityState.Detached || dbEntityEntry.State == EntityState.Added)
            {
                DataContext.Set<T>().Attach(entity);
                dbEntityEntry.State = EntityState.Deleted;
            }

            // Remove marks the tracked entity as Deleted, and Save then removes the row.
            DataContext.Set<T>().Remove(entity);

            return Save();
        }

        public int BuscaFormatadaHandle(T entity)
        {
            const string comando = "DECLARE @v_HANDLE INT EXECUTE @v_HANDLE = _BuscaFormataHandle @tabela, 1 SELECT @v_HANDLE";
            // A null Tabela is sent as an empty string; the result is the first int selected, or 0
            // if no row comes back.
            var tabela = new SqlParameter("@tabela", ((BaseEntity) entity).Tabela ?? string.Empty);
            var handle = DataContext.Database.SqlQuery<int>(comando, tabela).ToList().FirstOrDefault();

            return handle;
        }

        public int BuscaHandle(T entity)
        {
            const string comando = "DECLARE @v_HANDLE INT EXECUTE _BuscaHandle 'COD_PEDIDO', 1, 1, @v_HANDLE OUTPUT SELECT @v_HANDLE";
            var handle = DataContext.Database.SqlQuery<int>(comando).ToList().FirstOrDefault();

            return handle;
        }

        public DateTime GetDataHora()
        {
            // Reads the time from the database server, not from the web server's clock.
            const string comando = "SELECT current_timestamp AS CentralTime";
            var data = DataContext.Database.SqlQuery<DateTime>(comando).ToList().FirstOrDefault();

            return data;
        }

        public IList<TS> ConsultarSql<TS>(string sql) where TS : class
        {
            var result = DataContext.Database.SqlQuery<TS>(sql).ToList();

            return result;
        }

        public List<SelectListItem> GetSelect2Sql<TS>(string sql) where TS : class
        {
            // SqlQuery maps result columns by name, so the query must return columns named Value
            // and Text.
            var lista = this.ConsultarSql<SelectListItem>(sql).ToList().Select(s => new SelectListItem
            {
                Value = s.Value,
                Text = s.Text
            }).ToList().ToList();

            // An empty item goes first so the list starts with a blank choice.
            lista.Insert(0, new SelectListItem
            {
                Value = "",
                Text = ""
            });

            return lista;
        }

        public void ExecuteSqlCommand(string connectionString, string sql, object[] parameters)
        {
            // Opens its own connection from the given connection string, outside the unit of
            // work's context and transaction.
            using (var cn = new SqlConnection(connectionString))
            {
                int timeOutSqlCommand = Convert.ToInt32(ConfigurationManager.AppSettings["TimeOutSqlCommand"]);
                SqlCommand cm = new SqlCommand("[dbo].[" + sql + "]", cn)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cm.Parameters.AddRange(parameters);
                // The setting is in minutes, so 5 gives 300 seconds; a missing setting converts to
                // 0, which SqlCommand treats as no time limit.
                cm.CommandTimeout = 60 * timeOutSqlCommand;
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }
    }
}
