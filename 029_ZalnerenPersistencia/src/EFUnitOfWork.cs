/*
 * Owns one DataContext and at most one open transaction for a unit of work. The constructor picks
 * and decodes the connection string, and repositories read Context so they all share it.
 * BeginTransation, then Commit or Rollback, bracket their saves, and Dispose ends whatever is
 * still open.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Configuration;
using Zalneren.Infra;
using Zalneren.Persistencia.Contexto;

namespace Zalneren.Persistencia
{
    public class EFUnitOfWork : IUnitOfWork, IDisposable
    {
        #region PROPRIEDADES
        private string connstring;
        private DataContext context;

        public DataContext Context
        {
            get { return context; }
        }

        private DbContextTransaction transaction;

        public DbContextTransaction Transaction
        {
            get { return transaction; }
        }
        #endregion


        public EFUnitOfWork()
        {
            connstring = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;

            // When the running process has this friendly name, the string read from the native
            // config file replaces the one from the application config.
            if (AppDomain.CurrentDomain.FriendlyName == "Zalneren.EvdeNix.exe")
            {
                connstring = AppConfig.getStringConexaoNativa(AppConfig.getArquivoConfigTrade());
            }

            // Both sources go through Crypto._Decrypt before the context is built, so the stored
            // value is not used as is.
            connstring = Crypto._Decrypt(connstring, true);
            context = new DataContext(connstring);
        }

        public void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            // A call while a transaction is open is ignored, so nested callers join the outer
            // transaction instead of starting another.
            if (transaction == null)
            {
                transaction = context.Database.BeginTransaction(isolationLevel);
            }
        }

        public void Commit()
        {
            try
            {
                transaction.Commit();
            }
            catch
            {
                // A failed commit is rolled back and the original exception is rethrown to the
                // caller.
                transaction.Rollback();
                throw;
            }
            finally
            {
                // Cleared, so a later BeginTransation on the same instance starts a new one.
                if (transaction != null)
                    limparTransaction();
            }
        }

        public void Rollback()
        {
            try
            {
                transaction.Rollback();
            }
            finally
            {
                if (transaction != null)
                    limparTransaction();
            }
        }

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
