/*
 * Owns one DataContext, built from the WebApiConectionString connection string, and at most one
 * open transaction on it. Repositories take Context from here, so their saves share one connection
 * and join any transaction started with BeginTransation. Callers then call Commit or Rollback, and
 * finally Dispose.
 */
using System.Configuration;
using System.Data;
using System.Data.Entity;
using Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;

namespace Zalneren.PedidoWhatsapp.Admin.DataLayer
{
    public class EFUnitOfWork : IUnitOfWork
    {
        private DataContext context;
        private DbContextTransaction transaction;

        public DataContext Context
        {
            get { return context; }
        }

        public DbContextTransaction Transaction
        {
            get { return transaction; }
        }

        public EFUnitOfWork()
        {
            var conectionString =
                ConfigurationManager.ConnectionStrings["WebApiConectionString"].ConnectionString;

            context = new DataContext(conectionString);
        }

        /// <summary>
        /// The isolation level argument is passed on to the new transaction. A second call while a
        /// transaction is open does nothing.
        /// </summary>
        public void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            if (transaction == null)
            {
                transaction = context.Database.BeginTransaction(isolationLevel);
            }
        }

        /// <summary>
        /// A failed commit is rolled back and rethrown; in every case finally disposes the
        /// transaction and clears the field so a later BeginTransation can start a new one.
        /// </summary>
        public void Commit()
        {
            try
            {
                transaction.Commit();
            }
            catch
            {
                this.transaction.Rollback();
                throw;
            }
            finally
            {
                if (transaction != null)
                    limparTransaction();
            }
        }

        /// <summary>
        /// The transaction field is cleared afterwards even when the rollback itself throws.
        /// </summary>
        public void Rollback()
        {
            try
            {
                this.transaction.Rollback();
            }
            finally
            {
                if (transaction != null)
                    limparTransaction();
            }
        }

        /// <summary>
        /// An open transaction is disposed without being committed before the connection closes;
        /// context is set to null so a second Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            if (transaction != null)
            {
                limparTransaction();
            }

            if (context != null)
            {
                context.Database.Connection.Close();
                context.Dispose();
                context = null;
            }
        }

        private void limparTransaction()
        {
            transaction.Dispose();
            transaction = null;
        }
    }
}
