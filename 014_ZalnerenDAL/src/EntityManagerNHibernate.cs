using NHibernate;
using NHibernate.Linq;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Zalneren.DAL
{
    /// <summary>
    /// Implementa IEntityManager, sendo que essa classe gerencia as operações de
    /// banco de dados
    /// </summary>
    /// <seealso cref="Zalneren.DAL.IEntityManager" />
    public class EntityManagerNHibernate : IEntityManager
    {
        #region Variáveis

        /// <summary> Uma interface simples entre o código da aplicação e a
        ///     fonte de dados que permite realizar operações fundamentais de
        ///     persistência, como salvar um objeto em um
        ///     repositório, apagando-o e obtendo objetos usando uma identificação exclusiva.
        ///     Internamente, um objeto de
        ///     sessão NHibernate. encapsula uma conexão ADO.NET 
        /// </summary>
        private ISession session;
        private ITransaction transaction;
        private string _origem = string.Empty;
        private bool _novaSession = false;
        #endregion

        #region Construtor

        public EntityManagerNHibernate()
        {
            string nomeMetodo = "EntityManagerNHibernate.Construtor";
            Logger.append( nomeMetodo, Logger.NH );
            session = NHibernateSessionManager.Instance.GetSession();
        }

        public EntityManagerNHibernate( string origem )
        {
            string nomeMetodo = "EntityManagerNHibernate.Construtor // " +
                                string.Format( "Origem {0}: ", origem );
            Logger.append( nomeMetodo, Logger.NH );
            _origem = origem;
            session = NHibernateSessionManager.Instance.GetSession();
        }

        /// <summary>
        /// When novaSession is true the instance gets its own session and transaction instead of
        /// the shared one, so its commits and rollbacks do not affect other users of the shared
        /// session.
        /// </summary>
        public EntityManagerNHibernate( string origem, bool novaSession )
        {
            string nomeMetodo = "EntityManagerNHibernate.Construtor // " +
                                string.Format( "Origem {0}: ", origem );
            Logger.append( nomeMetodo, Logger.NH );
            _novaSession = novaSession;
            session = novaSession ? NHibernateSessionManager.Instance.NewSession() : NHibernateSessionManager.Instance.GetSession();
        }

        #endregion

        #region Conection

        public System.Data.Common.DbConnection Connection()
        {
            string nomeMetodo = "EntityManagerNHibernate.Connection";
            Logger.append( nomeMetodo, Logger.NH );
            // Returns the session's live connection. Its lifetime belongs to the session, so
            // callers should not close or dispose it.
            return (System.Data.Common.DbConnection)session.Connection;
        }

        #endregion

        #region public ISession GetCurrentSession()

        private void TratamentoSession()
        {
            // Reopens a session that was closed or released, using the same kind of session
            // (private or shared) that the constructor chose. Every public operation calls this
            // first.
            if( session == null || !session.IsOpen )
                session = _novaSession ? NHibernateSessionManager.Instance.NewSession() : NHibernateSessionManager.Instance.GetSession();
        }

        private bool HasOpenTransaction()
        {
            // A transaction counts as open only when it exists and has been neither committed nor
            // rolled back. Commit and rollback use this to avoid acting twice.
            return transaction != null && !transaction.WasCommitted && !transaction.WasRolledBack;
        }

        #endregion

        #region Transações Manuais

        /// <summary>
        /// Inicia a transação.
        /// </summary>
        public void BeginTransaction()
        {
            // A private session (novaSession) manages its own ITransaction. Otherwise the
            // transaction belongs to the shared session manager and is shared with every other
            // user of that session.
            if( _novaSession )
            {
                // BeginTransaction is reentrant on a private session. A second call joins the
                // transaction that is already open instead of nesting another one.
                if( transaction == null )
                    transaction = session.BeginTransaction();
            }
            else
            {
                NHibernateSessionManager.Instance.BeginTransaction();
            }
        }

        /// <summary>
        /// Faz o Commit da transação.
        /// </summary>
        public void CommitTransaction()
        {
            if( _novaSession )
            {
                try
                {
                    if( HasOpenTransaction() )
                        transaction.Commit();

                    // The field is reset even when there was no open transaction, so the next
                    // BeginTransaction starts a new one.
                    transaction = null;
                }

                catch( HibernateException )
                {
                    // On a commit failure the local transaction is rolled back and then the
                    // original exception is rethrown. RollBackTransaction also clears the session.
                    RollBackTransaction();
                    throw;
                }
            }
            else
            {
                NHibernateSessionManager.Instance.CommitTransaction();
            }
        }

        /// <summary>
        /// Executa o RollBack da transação.
        /// </summary>
        public void RollBackTransaction()
        {
            if( _novaSession )
            {
                try
                {
                    if( HasOpenTransaction() )
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch( Exception e )
                        {
                            // Only this exact error message is ignored, so a rollback on a
                            // connection that has already dropped does not hide the original
                            // failure. Any other error is rethrown. If the driver's wording
                            // changes, that case will throw again.
                            if( e.Message != "Transaction not connected, or was disconnected" )
                                throw;
                        }
                    }

                    transaction = null;
                }
                finally
                {
                    // The session is cleared even when the rollback throws, so entities changed by
                    // the failed unit of work are not flushed later by mistake.
                    Clear();
                }
            }
            else
            {
                NHibernateSessionManager.Instance.RollbackTransaction();
            }
        }

        #endregion

        #region Outras Operações

        /// <summary>
        /// Limpa a session, a session abre em memória todos os objetos que foram carregados,
        /// e não faz refresh automático, use esse método para fazer isso.
        /// </summary>
        public void Clear()
        {
            //Desfaz as mudanças e volta ao último estado gravado no banco de dados.
            TratamentoSession();
            if( session != null && session.IsOpen )
            {
                session.Clear();
            }
        }

        /// <summary>
        /// Força o Hibernate a Sincronizar o estado da sessão até o banco de dados
        /// </summary>
        public void Flush()
        {
            TratamentoSession();
            if( session != null && session.IsOpen )
                session.Flush();
        }

        /// <summary>
        /// Encerra a sessão e todos os objetos carregados em memória não serão mais gerenciados
        /// pelo EntityManager.
        /// </summary>
        public void CloseSession()
        {
            Clear();
            if( session != null )
            {
                // Clear runs before Close so that pending changes are dropped rather than flushed.
                // After this call, the next operation opens a new session through
                // TratamentoSession.
                session.Close();
                session = null;
            }
        }

        /// <summary>
        /// Retorna a sessão em uso pelo EntityManager.
        /// </summary>
        /// <returns>Sessão em uso</returns>
        public ISession GetSession()
        {
            // Same reopen rule as TratamentoSession, so the session returned is always open.
            if( session == null || !session.IsOpen )
                session = _novaSession ? NHibernateSessionManager.Instance.NewSession() : NHibernateSessionManager.Instance.GetSession();
            return session;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Salva ou Atualiza o objeto na base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Salvo/Atualizado</param>
        public void SaveAutoTransaction( object entity )
        {
            TratamentoSession();
            try
            {
                if( entity != null )
                {
                    string entityName = entity.GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.SaveAutoTransaction // " +
                                        string.Format( "entity: {0} [{1}]", entityName, _origem );
                    Logger.append( nomeMetodo, Logger.NH );
                }

                // The AutoTransaction methods wrap one operation in begin/commit. In shared mode,
                // the commit and rollback act on the manager's transaction, which other callers
                // may also be using.
                BeginTransaction();
                session.SaveOrUpdate( entity );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                // "throw e" resets the stack trace to this line. The RollBackTransaction above has
                // already cleared the session.
                throw e;
            }
        }

        /// <summary>
        /// Salva o objeto na base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Salvo</param>
        public void InsertAutoTransaction( object entity )
        {
            TratamentoSession();
            try
            {
                if( entity != null )
                {
                    string entityName = entity.GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.InsertAutoTransaction // " +
                                        string.Format( "entity: {0} [{1}]", entityName, _origem );
                    Logger.append( nomeMetodo, Logger.NH );
                }

                BeginTransaction();
                session.Save( entity );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Atualiza o objeto na base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Atualizado</param>
        /// <param name="id">Handle do Objeto do Banco</param>
        public void UpdateAutoTransaction( object entity, int id )
        {
            TratamentoSession();
            try
            {
                if( entity != null )
                {
                    string entityName = entity.GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.UpdateAutoTransaction // " +
                                        string.Format( "entity: {0} [{1}]", entityName, _origem );
                    Logger.append( nomeMetodo, Logger.NH );
                }

                BeginTransaction();
                session.Update( entity, id );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                throw e;
            }
        }

        public void SaveAutoTransaction<T>( IList<T> entities )
        {
            TratamentoSession();
            try
            {
                string nomeMetodo = "EntityManagerNHibernate.SaveAutoTransaction.List // " +
                                    string.Format( "Origem: {0}", _origem );
                Logger.append( nomeMetodo, Logger.NH );
                BeginTransaction();
                foreach( var entity in entities )
                    session.SaveOrUpdate( entity );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Salva ou Atualiza o objeto na base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Salvo/Atualizado</param>
        public void Save( object entity )
        {
            TratamentoSession();
            if( entity != null )
            {
                string entityName = entity.GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.Save // " +
                                    string.Format( "entity: {0} [{1}]", entityName, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }

            session.SaveOrUpdate( entity );
        }

        /// <summary>
        /// Does not flush or commit. The caller has to control the transaction and the flush. The
        /// entity name in the log comes from the first item only.
        /// </summary>
        public void Save<T>( IList<T> entities )
        {
            TratamentoSession();
            // An empty list skips the log entry and saves nothing. A null list throws here.
            if( entities.Any() )
            {
                string entityName = entities[0].GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.Save.List // " +
                                    string.Format( "entity: {0} [{1}]", entityName, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }
            foreach( var entity in entities )
                session.SaveOrUpdate( entity );
        }

        /// <summary>
        /// Exclui o objeto da base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Deletado</param>
        public void DeleteAutoTransaction( object entity )
        {
            TratamentoSession();
            try
            {
                if( entity != null )
                {
                    string entityName = entity.GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.DeleteAutoTransaction // " +
                                        string.Format( "entity: {0} [{1}]", entityName, _origem );
                    Logger.append( nomeMetodo, Logger.NH );
                }

                BeginTransaction();
                session.Delete( entity );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Exclui o objeto da base de dados
        /// </summary>
        /// <param name="entities">Objetos a serem Deletados</param>
        public void DeleteAutoTransaction<T>( IList<T> entities )
        {
            TratamentoSession();
            try
            {
                if( entities.Any() )
                {
                    string entityName = entities[0].GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.DeleteAutoTransaction.List // " +
                                        string.Format( "entity: {0} [{1}]", entityName, _origem );
                    Logger.append( nomeMetodo, Logger.NH );
                }

                BeginTransaction();
                foreach( var entity in entities )
                    session.Delete( entity );
                CommitTransaction();
            }
            catch( Exception e )
            {
                RollBackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Exclui o objeto da base de dados.
        /// </summary>
        /// <param name="id"> Identificador do objeto a ser excluido</param>
        /// <param name="entityTypeName">Tipo da entidade a ser excluida </param>
        public void DeleteAutoTransaction( int id, string entityTypeName )
        {
            TratamentoSession();
            var entityName = entityTypeName;
            string nomeMetodo = "EntityManagerNHibernate.DeleteAutoTransaction.2 // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            object entity = Assembly.Load( "Zalneren.Entity" )
                                    .CreateInstance( string.Format( "{0}.{1}",
                                                                    "Zalneren.Entity",
                                                                    entityTypeName ) );
            // The entity type is looked up by name in the Zalneren.Entity assembly and namespace.
            // An unknown name gives a null instance, which SetValue ignores. Only the Handle
            // property is set before the delete.
            SetValue( entity, "Handle", id );
            DeleteAutoTransaction( entity );
        }

        /// <summary>
        /// Exclui o objeto da base de dados.
        /// </summary>
        /// <param name="id"> Identificador do objeto a ser excluido</param>
        /// <param name="type">Tipo da entidade a ser excluida </param>
        public void DeleteAutoTransaction( int id, Type type )
        {
            // Only type.Name is passed on, so the type must live in the Zalneren.Entity namespace
            // for the lookup to find it.
            DeleteAutoTransaction( id, type.Name );
        }

        /// <summary>
        /// Exclui o objeto da base de dados.
        /// </summary>
        /// <typeparam name="T">Tipo da entidade a ser excluida</typeparam>
        /// <param name="id">Identificador do objeto a ser excluido</param>
        public void DeleteAutoTransaction<T>( int id ) where T : class, new()
        {
            DeleteAutoTransaction( id, typeof( T ).Name );
        }

        /// <summary>
        /// Exclui o objeto da base de dados.
        /// </summary>
        /// <typeparam name="T">Tipo da entidade a ser excluida</typeparam>
        public void DeleteAutoTransaction<T>( T entity )
        {
            DeleteAutoTransaction( ( object )entity );
        }

        /// <summary>
        /// Exclui o objeto da base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Deletado</param>
        public void Delete( object entity )
        {
            TratamentoSession();
            if( entity != null )
            {
                string entityName = entity.GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.Delete // " +
                                    string.Format( "entity: {0} [{1}]", entityName, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }
            session.Delete( entity );
        }

        /// <summary>
        /// Exclui o objeto da base de dados
        /// </summary>
        /// <param name="entities">Objetos a serem Deletados</param>
        public void Delete<T>( IList<T> entities )
        {
            TratamentoSession();
            if( entities.Any() )
            {
                string entityName = entities[0].GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.Delete.List // " +
                                    string.Format( "entity: {0} [{1}]", entityName, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }
            foreach( var entity in entities )
                session.Delete( entity );
        }

        /// <summary>
        /// Atualiza o objeto na base de dados
        /// </summary>
        /// <param name="entity">Objeto a ser Atualizado</param>
        /// <param name="id">Handle do Objeto do Banco</param>
        public void Update( object entity, int id )
        {
            TratamentoSession();
            if( entity != null )
            {
                string entityName = entity.GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.Update // " +
                                    string.Format( "entity: {0} [{1}]", entityName, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }
            session.Update( entity, id );
        }
        #endregion

        #region Cria e preenche uma instância no nHibernate não obtém de caches

        /// <summary>
        /// Preenche o objeto passado
        /// </summary>
        /// <param name="entity">Objeto a Carregar e Preencher</param>
        public void Load( object entity )
        {
            TratamentoSession();
            if( entity != null )
            {
                string nomeMetodo = "EntityManagerNHibernate.Load // " +
                                    string.Format( "entity: {0} [{1}]", entity.GetType().Name, _origem );
                Logger.append( nomeMetodo, Logger.NH );
            }

            // The entity is evicted from the shared session, not from this instance's own session.
            // With novaSession the two sessions are different, so the eviction may not reach the
            // copy that Load then fills.
            NHibernateSessionManager.Instance.GetSession().Evict( entity );
            // The identifier is read from the Handle property through reflection. An entity
            // without Handle passes null as the id.
            session.Load( entity, GetValue( entity, "Handle" ) );
        }

        /// <summary>
        /// Obtém o objeto por identificador
        /// </summary>
        /// <param name="id">Id do objeto</param>
        /// <param name="entityTypeName">Tipo da Entidade</param>
        /// <returns>Objeto carregado</returns>
        public object Load( object id, string entityTypeName )
        {
            TratamentoSession();
            var entityName = entityTypeName;
            string nomeMetodo = "EntityManagerNHibernate.Load.entityTypeName // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            // The first Get places the entity in the session, and the Evict on the shared session
            // is meant to force the second Get to read again from the database instead of
            // returning the cached copy.
            var entidade = session.Get( entityTypeName, id );
            NHibernateSessionManager.Instance.GetSession().Evict( entidade );
            return session.Get( entityTypeName, id );
        }

        /// <summary>
        /// Obtém o objeto por identificador
        /// </summary>
        /// <param name="id">Id do objeto</param>
        /// <param name="type">Tipo da Entidade</param>
        /// <returns>Objeto carregado</returns>
        public object Load( object id, Type type )
        {
            TratamentoSession();
            var entityName = type.Name;
            string nomeMetodo = "EntityManagerNHibernate.Load.Type // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            // This calls the string overload, which already does its own get-evict-get, so this
            // method goes to the database several times for one id.
            var entidade = Load( id, type.FullName );
            NHibernateSessionManager.Instance.GetSession().Evict( entidade );
            return Load( id, type.FullName );
        }

        /// <summary>
        /// Obtém o objeto por identificador
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="id">Id do objeto</param>
        /// <returns>Objeto carregado</returns>
        public T Load<T>( object id ) where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Load.typeof // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            var entidade = ( T )Load( id, typeof( T ).FullName );
            NHibernateSessionManager.Instance.GetSession().Evict( entidade );
            return ( T )Load( id, typeof( T ).FullName );
        }
        #endregion

        #region Cria instância no nHibernate obtendo de caches

        /// <summary>
        /// Preenche o objeto passado, caso tenha em cache ele traz do cache
        /// </summary>
        /// <param name="entity">Objeto a ser Preenchido</param>
        public void Append( object entity )
        {
            TratamentoSession();
            var entityName = entity.GetType().Name;
            string nomeMetodo = "EntityManagerNHibernate.Append // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            // Unlike Load, nothing is evicted first, so an instance already in the session cache
            // is used as it is.
            session.Load( entity, GetValue( entity, "Handle" ) );
        }

        /// <summary>
        /// Obtém o objeto por identificador, e caso tenha em cache, obtém do cache
        /// </summary>
        /// <param name="id">Id do objeto</param>
        /// <param name="entityTypeName">Tipo da Entidade</param>
        /// <returns>Objeto carregado</returns>
        public object Append( object id, string entityTypeName )
        {
            TratamentoSession();
            var entityName = entityTypeName;
            string nomeMetodo = "EntityManagerNHibernate.Append.entityTypeName // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            // Get returns null when no row has this id.
            return session.Get( entityTypeName, id );
        }

        /// <summary>
        /// Obtém o objeto por identificador, e caso tenha em cache, obtém do cache
        /// </summary>
        /// <param name="id">Id do objeto</param>
        /// <param name="type">Tipo da Entidade</param>
        /// <returns>Objeto carregado</returns>
        public object Append( object id, Type type )
        {
            TratamentoSession();
            var entityName = type.Name;
            string nomeMetodo = "EntityManagerNHibernate.Append.Type // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            return Append( id, type.FullName );
        }

        /// <summary>
        /// Obtém o objeto por identificador, e caso tenha em cache, obtém do cache
        /// </summary>
        /// <param name="id">Id do objeto</param>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <returns>Objeto carregado</returns>
        public T Append<T>( object id ) where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Append.typeof // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            return ( T )Append( id, typeof( T ).FullName );
        }
        #endregion

        #region Consultas Básicas

        /// <summary>
        /// Lista todos os objetos do Tipo
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <returns>Lista de objetos</returns>
        public IList<T> ListOrderBy<T>( string property )
        {
            TratamentoSession();
            var entityName = property;
            string nomeMetodo = "EntityManagerNHibernate.ListOrderBy // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateCriteria( typeof( T ) );
            criteria.AddOrder( new NHibernate.Criterion.Order( property, true ) );
            return criteria.List<T>();
        }

        /// <summary>
        /// Lista todos os objetos do Tipo
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>() where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.List<T> // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            return session.CreateCriteria( typeof( T ) ).List<T>();
        }

        /// <summary>
        /// Obtem uma lista de objetos por parametros
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="parameters">Parametros a ser comparados</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( params KeyValuePair<string, object>[] parameters )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.List<T>.KeyValuePair // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateCriteria( typeof( T ) );

            foreach( var parameter in parameters )
                criteria.Add( NHibernate.Criterion.Restrictions.Eq( parameter.Key, parameter.Value ) );

            return criteria.List<T>();
        }

        /// <summary>
        /// Obtem uma lista de objetos por parametros
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="parameters">Parametros a ser comparados</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( KeyValuePair<string, object>[] parameters, string[] orders )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.List<T>.KeyValuePair.2 // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateCriteria( typeof( T ) );

            foreach( var parameter in parameters )
                criteria.Add( NHibernate.Criterion.Restrictions.Eq( parameter.Key, parameter.Value ) );

            foreach( var order in orders )
                criteria.AddOrder( new NHibernate.Criterion.Order( order, true ) );

            return criteria.List<T>();
        }

        /// <summary>
        /// Obtem uma lista de objetos por parametros
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="parameters">Parametros a ser comparados</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( Dictionary<string, object> parameters ) where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.List<T>.Dictionary // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateCriteria( typeof( T ) );

            foreach( var parameter in parameters )
                criteria.Add( NHibernate.Criterion.Restrictions.Eq( parameter.Key, parameter.Value ) );

            return criteria.List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos por parametros
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="parameters">Parametros a ser comparados</param>
        /// <param name="orders">Ordens a ser comparados</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( Dictionary<string, object> parameters, string[] orders )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.List<T>.Dictionary.2 // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateCriteria( typeof( T ) );

            foreach( var parameter in parameters )
                criteria.Add( NHibernate.Criterion.Restrictions.Eq( parameter.Key, parameter.Value ) );

            // The orders parameter is accepted here but never applied to the criteria.
            return criteria.List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos filtrados por ICriterion
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="filters">Lista de filtros ICriterion</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>(
            NHibernate.Criterion.ICriterion[] filters,
            bool limparSession = false
        )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;

            string nomeMetodo = "EntityManagerNHibernate.List<T>.limparSession // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            if( limparSession )
            {
                // Clearing detaches every entity loaded so far, so the list is read fresh. Changes
                // made earlier and not yet flushed are dropped.
                session.Clear();
            }
            // filters is an array, so this resolves to the params ICriterion[] overload, not back
            // to this method.
            return List<T>( filters );
        }

        /// <summary>
        /// Obtém uma lista de objetos filtrados por ICriterion
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="filters">Lista de filtros ICriterion</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( params NHibernate.Criterion.ICriterion[] filters )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            var nomeMetodo = "EntityManagerNHibernate.List<T>.ICriteria // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            var criteria = session.CreateCriteria( typeof( T ) );
            foreach( var criterion in filters )
                criteria.Add( criterion );
            return criteria.List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos filtrados por ICriterion
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="filters">Lista de filtros ICriterion</param>
        /// <param name="orders">Lista de Ordens</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> List<T>( NHibernate.Criterion.ICriterion[] filters, string[] orders )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            var nomeMetodo = "EntityManagerNHibernate.List<T>.ICriteria.orders // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            var criteria = session.CreateCriteria( typeof( T ) );
            foreach( var criterion in filters )
                criteria.Add( criterion );
            foreach( var order in orders )
                criteria.AddOrder( new NHibernate.Criterion.Order( order, true ) );
            return criteria.List<T>();
        }

        public IList<T> ListOrderDesc<T>( NHibernate.Criterion.ICriterion[] filters, string[] orders )
            where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            var nomeMetodo = "EntityManagerNHibernate.ListOrderDesc<T> // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            var criteria = session.CreateCriteria( typeof( T ) );
            foreach( var criterion in filters )
                criteria.Add( criterion );
            foreach( var order in orders )
                criteria.AddOrder( new NHibernate.Criterion.Order( order, false ) );
            return criteria.List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos filtrados por LINQ
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="where">Expressão para Filtro</param>
        /// <returns>Lista de objetos</returns>
        public IQueryable<T> Consultar<T>( Expression<Func<T, bool>> where ) where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Consultar<T> // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            IQueryable<T> result = null;
            try
            {
                result = session.Query<T>().Where( where );
                // Any() and then Count() each run a separate database round trip only for logging.
                // The IQueryable that is returned runs the query again each time it is enumerated.
                if( result.Any() )
                {
                    nomeMetodo = "EntityManagerNHibernate.Consultar<T>.Resultado // " +
                                 string.Format( "Qtd: {0}", result.Count() );
                    Logger.append( nomeMetodo, Logger.NH );
                }
            }
            catch( Exception ex )
            {
                // "throw ex" resets the stack trace. The exception itself is not changed.
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Obtém um objeto filtrado por LINQ
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="where">Expressão para Filtro</param>
        /// <returns>Lista de objetos</returns>
        public T Localizar<T>( Expression<Func<T, bool>> where ) where T : class, new()
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Localizar<T> // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            var result = session.Query<T>().Where( where );

            nomeMetodo = "EntityManagerNHibernate.Localizar<T>.Resultado // " +
                         string.Format( "Qtd: {0}", result.Count() );
            Logger.append( nomeMetodo, Logger.NH );
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Obtém uma lista de objetos, passando uma String HQL
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="sql">Expressão HQL</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> Query<T>( string sql )
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Query<T> // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            return session.CreateQuery( sql ).List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos, passando uma String HQL
        /// </summary>
        /// <typeparam name="T">Tipo da Entidade</typeparam>
        /// <param name="sql">Expressão HQL</param>
        /// <returns>Lista de objetos</returns>
        public IList<T> Query<T>( string sql, int top )
        {
            TratamentoSession();
            var entityName = typeof( T ).Name;
            string nomeMetodo = "EntityManagerNHibernate.Query<T>.sql // " +
                                string.Format( "entity: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var consulta = session.CreateQuery( sql );
            consulta.SetMaxResults( top );
            return consulta.List<T>();
        }

        /// <summary>
        /// Obtém uma lista de objetos, passando uma String HQL
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public IList Query( string sql, int top )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.Query.sql // " +
                                string.Format( "entity: {0}", _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var consulta = session.CreateQuery( sql );
            consulta.SetMaxResults( top );
            return consulta.List();
        }

        /// <summary>
        /// Obtém uma lista de objetos, passando uma String HQL
        /// </summary>
        /// <param name="sql">Expressão HQL</param>
        /// <param name="parameters">Parametros da Consulta</param>
        /// <returns>Lista de objetos</returns>
        public IList Query( string sql, Dictionary<string, object> parameters )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.Query.sql.Dictionary // " +
                                string.Format( "entity: {0}", _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var consulta = session.CreateQuery( sql );
            foreach( var parameter in parameters )
            {
                // DateTime values are bound with the NHibernate DateTime type, so the parameter
                // type is not inferred from the value.
                if( parameter.Value is DateTime )
                    consulta.SetParameter( parameter.Key, parameter.Value, NHibernate.NHibernateUtil.DateTime );
                else
                    consulta.SetParameter( parameter.Key, parameter.Value );
            }
            return consulta.List();
        }

        /// <summary>
        /// Obtém uma lista de objetos, passando uma String HQL
        /// </summary>
        /// <param name="sql">Expressão HQL</param>
        /// <param name="top">Quantidade de resultado</param>
        ///  <param name="parameters">Parametros da Consulta</param>
        /// <returns>Lista de objetos</returns>
        public IList Query( string sql, int top, Dictionary<string, object> parameters )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.Query.sql.top.Dictionary // " +
                                string.Format( "entity: {0}", _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var consulta = session.CreateQuery( sql );
            consulta.SetMaxResults( top );
            foreach( var parameter in parameters )
            {
                if( parameter.Value is DateTime )
                    consulta.SetParameter( parameter.Key, parameter.Value, NHibernate.NHibernateUtil.DateTime );
                else
                    consulta.SetParameter( parameter.Key, parameter.Value );
            }
            return consulta.List();
        }

        #endregion

        #region Nativas

        /// <summary>
        /// Executa consulta nativa
        /// </summary>
        /// <param name="sql">Texto SQL</param>
        /// <returns>DataTable</returns>
        public System.Data.DataTable NativeQuery( string sql )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.NativeQuery // " +
                                string.Format( "sql: {0} [{1}]", sql, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            // The command comes from the session's driver, as NHibernate's own do, on the session's
            // connection, and is enlisted in the session's transaction, like ExecuteNonQuery.
            var conn = ( System.Data.Common.DbConnection )session.Connection;


            using( var command = ComandoNativo( sql ) )
            {
                command.CommandTimeout = NHibernateSessionManager.CommandTimeout;
                if( session.Transaction != null )
                    session.Transaction.Enlist( command );

                // The adapter comes from the connection's own provider.
                using( System.Data.Common.DbDataAdapter adapter = System.Data.Common.DbProviderFactories.GetFactory( conn ).CreateDataAdapter() )
                {
                    adapter.SelectCommand = command;
                    var dt = new DataTable();
                    adapter.Fill( dt );
                    return dt;
                }
            }
        }

        /// <summary>
        /// Executa consulta nativa dentro da transação informada (os lotes dos scripts de atualização)
        /// </summary>
        public System.Data.DataTable NativeQueryComTransacao( string sql, System.Data.Common.DbTransaction transacao )
        {
            return NativeQuery( sql, NHibernateSessionManager.CommandTimeout, transacao );
        }

        /// <summary>
        /// Executa consulta nativa sem tempo limite (backup e manutenções do banco)
        /// </summary>
        public System.Data.DataTable NativeQuerySemTimeout( string sql )
        {
            return NativeQuery( sql, 0, null );
        }

        private System.Data.DataTable NativeQuery( string sql, int timeout, System.Data.Common.DbTransaction transacao )
        {
            TratamentoSession();
            Logger.append( "EntityManagerNHibernate.NativeQuery // " + string.Format( "sql: {0} [{1}]", sql, _origem ), Logger.NH );

            using( var command = ComandoNativo( sql ) )
            {
                command.CommandTimeout = timeout;
                command.Transaction = transacao;
                var dt = new DataTable();
                using( var reader = command.ExecuteReader() )
                    dt.Load( reader );
                return dt;
            }
        }

        /// <summary>A native command made by the session's driver, on the session's connection.</summary>
        private System.Data.Common.DbCommand ComandoNativo( string sql )
        {
            var command = session.GetSessionImplementation().Factory.ConnectionProvider.Driver.GenerateCommand( CommandType.Text, new NHibernate.SqlCommand.SqlString( sql ), new NHibernate.SqlTypes.SqlType[ 0 ] );
            command.Connection = ( System.Data.Common.DbConnection )session.Connection;
            return command;
        }

        /// <summary>
        /// Executa um comando SQL sem retorno de DataTable
        /// </summary>
        /// <param name="sql">Texto SQL</param>
        public int ExecuteNonQuery( string sql )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.ExecuteNonQuery // " +
                                string.Format( "sql: {0} [{1}]", sql, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            // The command comes from the session's driver, as NativeQuery's does.
            using( var cmd = ComandoNativo( sql ) )
            {
                cmd.CommandTimeout = NHibernateSessionManager.CommandTimeout;
                // Enlisting the command in the session transaction lets it run on a connection that
                // has an open transaction, and lets it commit or roll back together with that
                // transaction.
                if( session.Transaction != null )
                    session.Transaction.Enlist( cmd );

                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the highest existing value of field in entityName plus one, or 1 when the table
        /// is empty; for example, stored values 3, 7 and 9 give 10. The (int) cast holds only when
        /// the database returns the sum as a 32-bit integer. entityName and field are pasted into
        /// the SQL text, so they must be table and column names, not entity or property names.
        /// </summary>
        public int LoadNextCodigo( string entityName, string field )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.CreateSQLQuery // " +
                                string.Format( "entityName: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            string select = string.Format( "select coalesce(max({0}),0) + 1 from {1}",
                field, entityName );

            // Two callers running this before either one inserts will both get the same next
            // value, because nothing here reserves it.
            var val = session.CreateSQLQuery( select ).UniqueResult();
            return ( int )val;
        }

        /// <summary>
        /// Returns true when no row other than the one whose id column equals idValue already holds
        /// fieldValue in field, so a record can keep its own code when it is edited. For a new
        /// record, idValue must not match any stored id.
        /// </summary>
        public bool ValidateCodigo( string entityName, string id, object idValue, string field, object fieldValue )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.ValidateCodigo // " +
                                string.Format( "entityName: {0} [{1}]", entityName, _origem );
            Logger.append( nomeMetodo, Logger.NH );
            // "top 1" is SQL Server syntax, which matches the SqlClient types used elsewhere in
            // this class. The table and column names are formatted into the text, while both
            // values are bound as parameters.
            string select = string.Format( "select top 1 {0} from {1} where {2} <> :idValue and {0} = :fieldValue",
                    field, entityName, id );

            var consulta = session.CreateSQLQuery( select );
            consulta.SetParameter( "idValue", idValue );
            consulta.SetParameter( "fieldValue", fieldValue );
            var val = consulta.UniqueResult();
            // A null result means no other row was found, so the code is free.
            return val == null;
        }

        public object ExecuteScalar( string sql )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.ExecuteScalar // " +
                                string.Format( "sql: {0} [{1}]", sql, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            return session.CreateSQLQuery( sql ).UniqueResult();

        }

        #endregion

        #region Method Private

        /// <summary>
        /// Defines the value on object.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="propertyName">The name of property.</param>
        /// <param name="value">The value of property.</param>
        public static void SetValue( object entity, string propertyName, object value )
        {
            // A null entity or a missing property is silently ignored, with no error and no log
            // entry.
            if( entity != null )
                if( entity.GetType().GetProperty( propertyName ) != null )
                {
                    string entityName = entity.GetType().Name;
                    string nomeMetodo = "EntityManagerNHibernate.SetValue // " +
                                        string.Format( "nomeClassEntity: {0}", entityName );
                    Logger.append( nomeMetodo, Logger.NH );

                    entity.GetType().GetProperty( propertyName )
                          .SetValue( entity, value, null );
                }
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="entity">The Object.</param>
        /// <param name="propertyName">The name of property.</param>
        public static object GetValue( object entity, string propertyName )
        {
            // A null entity throws here, unlike SetValue. A missing property returns null.
            if( entity.GetType().GetProperty( propertyName ) != null )
            {
                string entityName = entity.GetType().Name;
                string nomeMetodo = "EntityManagerNHibernate.GetValue // " +
                                    string.Format( "nomeClassEntity: {0}", entityName );
                Logger.append( nomeMetodo, Logger.NH );
                return entity.GetType().GetProperty( propertyName ).GetValue( entity, null );
            }
            return null;
        }

        #endregion

        #region AliasToBean

        public IList<T> CreateQuery<T>( string query,
                                        Dictionary<string, NHibernate.Type.IType> Alias,
                                        Dictionary<string, object> Parametros )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.CreateQuery // " +
                                string.Format( "query: {0} [{1}]", query, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateSQLQuery( query );
            foreach( var parametro in Parametros )
                criteria.SetParameter( parametro.Key, parametro.Value );

            foreach( var item in Alias )
                criteria.AddScalar( item.Key, item.Value );

            // AliasToBean maps each scalar alias to a property of T with the same name. Every
            // column has to be declared in Alias through AddScalar.
            criteria.SetResultTransformer( NHibernate.Transform.Transformers.AliasToBean( typeof( T ) ) );

            return criteria.List<T>();
        }

        public IList<T> CreateQuery<T>( string query,
                                        Dictionary<string, NHibernate.Type.IType> Alias,
                                        Dictionary<string, object> Parametros,
                                        Dictionary<string, NHibernate.Type.IType> tipoParametros )
        {
            TratamentoSession();
            string nomeMetodo = "EntityManagerNHibernate.CreateQuery.Dictionary // " +
                                string.Format( "query: {0} [{1}]", query, _origem );
            Logger.append( nomeMetodo, Logger.NH );

            var criteria = session.CreateSQLQuery( query );

            SetParameter( Parametros, tipoParametros, criteria );

            foreach( var item in Alias )
                criteria.AddScalar( item.Key, item.Value );

            criteria.SetResultTransformer( NHibernate.Transform.Transformers.AliasToBean( typeof( T ) ) );

            // Pending session changes are flushed before the native query runs, so the SQL can see
            // them. The other CreateQuery overload does not do this.
            session.Flush();

            return criteria.List<T>();
        }

        private static void SetParameter( Dictionary<string, object> Parametros, Dictionary<string, NHibernate.Type.IType> tipoParametros, NHibernate.ISQLQuery criteria )
        {
            string nomeMetodo = "EntityManagerNHibernate.SetParameter";
            Logger.append( nomeMetodo, Logger.NH );

            foreach( var parametro in Parametros )
                if( tipoParametros != null && tipoParametros.ContainsKey( parametro.Key ) )
                    criteria.SetParameter( parametro.Key, parametro.Value, tipoParametros[parametro.Key] );
                else
                    criteria.SetParameter( parametro.Key, parametro.Value );
        }

        #endregion
    }
}
