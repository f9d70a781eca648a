/*
 * Builds one DataContext per unit of work from the "ConectionString" configuration entry, or from
 * a value taken through AppConfig when the process is Zalneren.BI.Backup.exe, after passing it
 * through Crypto._Decrypt. Repositories read Context so they share that context, while
 * BeginTransation, Commit and Rollback drive at most one open DbContextTransaction at a time.
 * Commit, Rollback and Dispose dispose and clear the transaction field, so a later BeginTransation
 * opens a fresh one; Dispose then closes the connection and releases the context.
 */
using Zalneren.Bi.Persistencia.Contexto;
using System;
using System.Data;
using System.Data.Entity;
using System.Configuration;

namespace Zalneren.Bi.Infra
{
    public class EFUnitOfWork : IUnitOfWork
    {
        private string connstring;
        private DataContext context;
        private DbContextTransaction transaction;

        public DataContext Context
        {
            get
            {
                return context;
            }
        }

        public DbContextTransaction Transaction
        {
            get
            {
                return transaction;
            }
        }

        public EFUnitOfWork() 
        {
            // A missing "ConectionString" entry makes the indexer return null, so this line throws
            // NullReferenceException before any context exists.
            connstring = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;

            if (AppDomain.CurrentDomain.FriendlyName == "Zalneren.BI.Backup.exe")
            {
                connstring = AppConfig.getStringConexaoNativa(AppConfig.getArquivoConfigTrade());
            }

            // Both sources go through _Decrypt, so each must hold a value in the form it accepts;
            // GetConnString returns this processed value.
            connstring = Crypto._Decrypt(connstring, true);
            context = new DataContext(connstring);
        }
        
        public string GetConnString()
        {
            return connstring;
        }

        /// <summary>
        /// A second call while a transaction is open does nothing, so nested callers share the
        /// first transaction. The isolationLevel argument is passed on to the new transaction.
        /// </summary>
        public void BeginTransation(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted)
        {
            if(transaction is null)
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
                // A failed commit is rolled back, and the original exception is rethrown to the
                // caller.
                transaction.Rollback();
                throw;
            }
            finally
            {
                // Clearing in finally, on success or failure, lets the next BeginTransation open a
                // new transaction.
                if(!(transaction is null))
                {
                    limparTransaction();
                }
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
                if(!(transaction is null))
                {
                    limparTransaction();
                }
            }
        }

        public void Dispose()
        {
            if(!(transaction is null))
            {
                limparTransaction();
            }

            // Setting context to null makes a second Dispose skip this block; after Dispose,
            // Context returns null.
            if(!(context is null))
            {
                context.Database.Connection.Close();
                context.Dispose();
                context = null;
            }
        }

        /// <summary>
        /// Callers check transaction for null before calling, because Dispose is called on it
        /// directly.
        /// </summary>
        private void limparTransaction()
        {
            transaction.Dispose();
            transaction = null;
        }
    }
}
