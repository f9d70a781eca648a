/*
 * Lazily builds one NHibernate session factory, using an encrypted connection string from the
 * application configuration, and holds one session and one transaction in instance fields that
 * every caller of Instance shares. GetSession opens the session on demand and reopens it once
 * closed. BeginTransaction, CommitTransaction and RollbackTransaction work on that shared
 * transaction, and commit and rollback both reset it to null. RollbackTransaction also replaces
 * the session. CloseSession flushes and drops both. CloseConection additionally closes the factory
 * and discards the singleton, so the next Instance access rebuilds everything.
 */
namespace Zalneren.DAL
{
    using System;
    using System.Data;
    using Zalneren.Util;
    using NHibernate;
    using NHibernate.Cfg;
    using NHibernate.Connection;
    using NHibernate.Tool.hbm2ddl;

    public class NHibernateSessionManager
    {

        #region Lazy Singleton

        public static NHibernateSessionManager Instance
        {
            get
            {
                // The logged flag is true when an instance already exists, despite its name.
                bool blankInstance = instance != null;
                string info = "NHibernateSessionManager.Instance[" + (blankInstance ? "true" : "false") + "]";
                Logger.append(info, Logger.NH);
                // The first access runs the private constructor, which throws when no connection
                // string is configured. In that case instance stays null, so the next access tries
                // again.
                if (instance == null)
                    instance = new NHibernateSessionManager();
                return instance;
            }
        }
        private const string TRANSACTION_KEY = "CONTEXT_TRANSACTION";
        private const string SESSION_KEY = "CONTEXT_SESSION";
        /// <summary>
        /// This field is static and is filled only by the constructor, so CommandTimeout reads 0
        /// until Instance has been accessed once.
        /// </summary>
        static int command_timeout;
        public static int CommandTimeout
        {
            get
            {
                return command_timeout;
            }
        }

        #endregion

        #region Private constructor (for singleton)

        private NHibernateSessionManager()
        {
            string connectionStringEncrypted = AppConfig.getStringConexaoNativa();
            if (!string.IsNullOrEmpty(connectionStringEncrypted)) {

                Configuration config = new Configuration();
                // NHibernate settings are read from the host's config file in the base directory,
                // and then the entity mappings are read from the Zalneren.Entity assembly.
                config.Configure(System.AppDomain.CurrentDomain.BaseDirectory + "Trade.exe.config");
                config.AddAssembly("Zalneren.Entity");
                // The decrypted string replaces the configured connection string before
                // BuildSessionFactory runs. The factory takes its settings when it is built, so
                // setting the string afterwards would have no effect.
                string connectionString = Zalneren.Component.Infra.Util.Crypto._Decrypt(connectionStringEncrypted, true);
                config.SetProperty("connection.connection_string", connectionString);
                sessionFactory = config.BuildSessionFactory();
                command_timeout = Convert.ToInt32(config.GetProperty("command_timeout"));
                string info = "NHibernateSessionManager";
                Logger.append(info, Logger.NH);
            } else {
                throw new Exception("Não foi encontrada nenhuma conexão com o banco de dados. Caso já tenha configurado a conexão, reinicie o sistema.");
            }
        }
        #endregion

        private ISessionFactory sessionFactory;

        public ISessionFactory SessionFactory
        {
            get
            {
                return sessionFactory;
            }
        }

        public IDbConnection ConnectionProvider()
        {
            try {
                string info = "NHibernateSessionManager.ConnectionProvider";
                Logger.append(info, Logger.NH);
                // Takes a raw connection from the factory's provider, outside the session and
                // transaction this manager holds. The caller owns that connection and must close
                // it. Any failure is rethrown as a HibernateException that carries only the
                // original message.
                IConnectionProvider conn = ((NHibernate.Engine.ISessionFactoryImplementor)sessionFactory).ConnectionProvider;
                return conn.GetConnection();
            } catch (Exception ex) {
                string info = "NHibernateSessionManager.ConnectionProvider.Exception";
                Logger.append(info, Logger.NH);
                throw new HibernateException("Não foi possível abrir a conexão: " + ex.Message);
            }

        }

        public ISession GetSession()
        {
            return GetSession(null);
        }

        /// <summary>
        /// The session opened here is not stored in Session. CloseSession and the transaction
        /// methods therefore never touch it, and its caller must close it.
        /// </summary>
        public ISession NewSession()
        {
            return sessionFactory.OpenSession();
        }

        /// <summary>
        /// Returns the current session, opening a new one when needed.
        /// </summary>
        private ISession GetSession(IInterceptor interceptor)
        {
            bool blankInstance = Session != null;
            string info = "NHibernateSessionManager.GetSession[" + (blankInstance ? "true" : "false") + "]";
            Logger.append(info, Logger.NH);

            // A closed session is replaced as well as a missing one. After RollbackTransaction or
            // an outside Close, callers therefore get a fresh session.
            if (Session == null || !Session.IsOpen) {
                if (interceptor != null)
                    Session = sessionFactory.OpenSession(interceptor);
                else
                    Session = sessionFactory.OpenSession();
            }

            return Session;
        }

        /// <summary>
        /// Flushes anything left in the session and closes it.
        /// </summary>
        public void CloseSession()
        {
            string info = "NHibernateSessionManager.CloseSession";
            Logger.append(info, Logger.NH);

            // Flush runs before Close, so pending changes are written even when nothing was
            // committed. Transaction is cleared too, so HasOpenTransaction returns false
            // afterwards.
            if (Session != null && Session.IsOpen) {
                Session.Flush();
                Session.Close();
            }

            Session = null;
            Transaction = null;
        }

        /// <summary>
        /// Let's you know if the transaction was already started for this session
        /// </summary>
        public bool HasOpenTransaction()
        {
            return Transaction != null && (!Transaction.WasCommitted && !Transaction.WasRolledBack);
        }

        /// <summary>
        /// Starts a database transaction.
        /// </summary>
        public void BeginTransaction()
        {
            bool blankInstance = Transaction != null;
            string info = "NHibernateSessionManager.BeginTransaction[" + (blankInstance ? "true" : "false") + "]";
            Logger.append(info, Logger.NH);

            // Only one transaction is kept. A second call while one is held does nothing, and the
            // first CommitTransaction ends it.
            if (Transaction == null)
                Transaction = GetSession().BeginTransaction();
        }

        /// <summary>
        /// Commits the current database transaction.
        /// </summary>
        public void CommitTransaction()
        {
            try {
                string info = "NHibernateSessionManager.CommitTransaction";
                Logger.append(info, Logger.NH);

                // Flushing before Commit writes pending changes inside the transaction.
                // Transaction is cleared whether or not one was open.
                if (HasOpenTransaction()) {
                    GetSession().Flush();
                    Transaction.Commit();
                }
                Transaction = null;

            } catch (HibernateException) {
                string info = "NHibernateSessionManager.CommitTransaction.Error";
                Logger.append(info, Logger.NH);

                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Rolls back the current transaction.  This is a no-op if there is no open transaction.
        /// </summary>
        public void RollbackTransaction()
        {
            try {
                if (HasOpenTransaction()) {
                    try {
                        Transaction.Rollback();
                    } catch (Exception e) {
                        // A rollback that fails with exactly this message is ignored, and any
                        // other rollback error propagates.
                        if (e.Message != "Transaction not connected, or was disconnected") {
                            throw;
                        }
                    }
                    // After a rollback the session is closed and reopened through GetSession.
                    // Later calls therefore do not reuse entities cached from the rolled-back
                    // work.
                    GetSession().Close();
                    GetSession();
                }

                string info = "NHibernateSessionManager.RollbackTransaction";
                Logger.append(info, Logger.NH);

                Transaction = null;

            } catch (Exception e) {
                throw e;
            }

        }

        public void CloseConection()
        {
            string info = "NHibernateSessionManager.CloseConection";
            Logger.append(info, Logger.NH);

            CloseSession();
            if (sessionFactory != null)
                sessionFactory.Close();
            // Clearing instance makes the next Instance access build a new session factory through
            // the constructor.
            instance = null;
        }

        public ITransaction GetTransaction()
        {
            // Returns null before any BeginTransaction and after a commit, a rollback or
            // CloseSession.
            return Transaction;
        }

        private static NHibernateSessionManager instance;
        private ITransaction Transaction;
        private ISession Session;
    }
}
