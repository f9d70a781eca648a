/*
 * Wraps an IEntityManager built on NHibernate and passes almost every call straight to it, so
 * business classes reach persistence through one type. The constructor chosen decides whether the
 * manager works on the shared session or on its own session (novaSession), and Dispose closes the
 * session only in the second case. Delete calls clear the session before deleting, while Load and
 * LoadAbortarRegistroNaoExiste evict a first loaded copy and then load again. GetValorParametro
 * runs a named query and turns its first row into a string. Transactions are explicit:
 * BeginTransaction, then CommitTransaction or RollBackTransaction, while each AutoTransaction
 * method is delegated as a single call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Type;
using Zalneren.DAL;
using NHibernate.Transform;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    /// <summary>
    /// Classe de conexão com o banco de dados para execução de comandos DML
    /// </summary>
    public class EntityManagerBLL : IDisposable
    {
        /// <summary>
        /// The underlying manager that every public method here ends up calling; only the Evict
        /// step in the two loading methods goes to NHibernateSessionManager's session instead.
        /// </summary>
        IEntityManager entityManager;
        /// <summary>
        /// Set only by the single-string constructor; the two-argument constructor passes origem on
        /// without keeping it here.
        /// </summary>
        private string _origem = String.Empty;
        /// <summary>
        /// True only when the manager is built with novaSession true; the parameterless and
        /// single-string constructors leave it false, so Dispose never closes anything for them.
        /// </summary>
        private readonly bool _novaSession;
        #region Construtores
        public EntityManagerBLL()
        {
            entityManager = new EntityManagerNHibernate();
        }

        public EntityManagerBLL(string origem)
        {
            _origem = origem;
            entityManager = new EntityManagerNHibernate(_origem);
        }

        public EntityManagerBLL(string origem, bool novaSession)
        {
            _novaSession = novaSession;
            entityManager = new EntityManagerNHibernate(origem, novaSession);
        }

        /// <summary>
        /// Closes the manager's own session (novaSession); the shared session stays open for the
        /// other managers.
        /// </summary>
        public void Dispose()
        {
            if (_novaSession)
                entityManager.CloseSession();
        }
        #endregion

        #region Métodos
        public ISession GetSession()
        {
            return entityManager.GetSession();
        }

        public void Clear()
        {
            entityManager.Clear();
        }

        public void Flush()
        {
            entityManager.Flush();
        }

        public void CloseSession()
        {
            entityManager.CloseSession();
        }

        /// <summary>
        /// Save, Delete, Update and Load open no transaction in this class, so grouping several of
        /// them under one transaction means calling BeginTransaction first and then exactly one of
        /// CommitTransaction or RollBackTransaction.
        /// </summary>
        public void BeginTransaction()
        {            
            entityManager.BeginTransaction();
        }

        public void CommitTransaction()
        {            
            entityManager.CommitTransaction();
        }

        public void RollBackTransaction()
        {            
            entityManager.RollBackTransaction();
        }

        public System.Data.Common.DbConnection Connection()
        {
            return entityManager.Connection();
        }

        public void SaveAutoTransaction(object entity)
        {
            entityManager.SaveAutoTransaction(entity);
        }

        public void SaveAutoTransaction<T>(IList<T> entities)
        {
            entityManager.SaveAutoTransaction(entities);
        }

        public void InsertAutoTransaction(object entity)
        {
            entityManager.InsertAutoTransaction(entity);
        }

        public void InsertAutoTransaction<T>(T entity)
        {
            entityManager.InsertAutoTransaction(entity);
        }

        public void UpdateAutoTransaction(object entity, int id)
        {
            entityManager.UpdateAutoTransaction(entity, id);
        }

        public void UpdateAutoTransaction<T>(T entity, int id)
        {
            entityManager.UpdateAutoTransaction(entity, id);
        }

        public void Save(object entity)
        {
            entityManager.Save(entity);
        }

        public void Save<T>(IList<T> entities)
        {
            entityManager.Save(entities);
        }

        public void DeleteAutoTransaction(object entity)
        {
            // Clearing first detaches every instance the session tracks and drops pending
            // unflushed changes, so the delete runs on a session with no earlier copy of the
            // entity; each DeleteAutoTransaction overload does the same.
            entityManager.Clear();
            entityManager.DeleteAutoTransaction(entity);
        }

        public void DeleteAutoTransaction(IList<object> entities)
        {
            entityManager.Clear();
            entityManager.DeleteAutoTransaction(entities);
        }

        public void DeleteAutoTransaction(int id, string entityTypeName)
        {
            entityManager.Clear();
            entityManager.DeleteAutoTransaction(id, entityTypeName);
        }

        public void DeleteAutoTransaction(int id, Type type)
        {
            entityManager.Clear();
            entityManager.DeleteAutoTransaction(id, type);
        }

        public void DeleteAutoTransaction<T>(int id) where T : class, new()
        {
            entityManager.Clear();
            entityManager.DeleteAutoTransaction<T>(id);
        }

        public void Delete(object entity)
        {
            entityManager.Delete(entity);
        }

        public void Delete<T>(IList<T> entities)
        {
            entityManager.Delete(entities);
        }

        public T Load<T>(object id) where T : class, new()
        {
            // Loads once, evicts that instance from NHibernateSessionManager's session, then calls
            // Load again and returns the second result.
            NHibernateSessionManager.Instance.GetSession().Evict(entityManager.Load<T>(id));              
            return entityManager.Load<T>(id);
        }
        /// <summary>
        /// Carrega entidade aborta caso nao exista no banco de dados
        /// </summary>
        /// <typeparam name="T">Tipo da entidade que representa a tabela</typeparam>
        /// <param name="id">Handle da tabela</param>
        /// <returns>Entidade</returns>
        public T LoadAbortarRegistroNaoExiste<T>(object id) where T : class, new()
        {
            NHibernateSessionManager.Instance.GetSession().Evict(entityManager.Load<T>(id));              
            T entidade = entityManager.Load<T>(id);
            // A null from the second Load stops here with an exception that carries typeof(T).Name
            // and the id, so the caller never gets a null entity from this method.
            if (entidade == null)
                throw new Exception("Registro não encontrado no Banco de Dados.\n [Tabela=" + typeof(T).Name + ", Controle=" + id + "]");
            return entidade;
        }

        /// <summary>
        /// Unlike Load, the Append overloads skip the evict step and return the underlying
        /// manager's result as is.
        /// </summary>
        public object Append(object id, String entityTypeName)
        {
            return entityManager.Load(id, entityTypeName);
        }

        public object Append(object id, Type type)
        {
            return entityManager.Load(id, type);
        }

        public T Append<T>(object id) where T : class, new()
        {
            return entityManager.Load<T>(id);
        }

        public void Update(object entity, int id)
        {
            entityManager.Update(entity, id);
        }

        public IList<T> List<T>(Type type, String filter, params KeyValuePair<string, object>[] parameters) where T : class, new()
        {
            return entityManager.List<T>(parameters);

        }

        public IList<T> ListOrderBy<T>(string property) where T : class, new()
        {
            return entityManager.ListOrderBy<T>(property);
        }

        public IList<T> List<T>() where T : class, new()
        {
            return entityManager.List<T>();
        }

        public IList<T> List<T>(params KeyValuePair<string, object>[] parameters) where T : class, new()
        {
            return entityManager.List<T>(parameters);
        }

        public IList<T> List<T>(Dictionary<string, object> parameters) where T : class, new()
        {
            return entityManager.List<T>(parameters);
        }

        public IList<T> List<T>(params ICriterion[] filters) where T : class, new()
        {
            return entityManager.List<T>(filters);
        }

        public IQueryable<T> Consultar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            return entityManager.Consultar(where);
        }

        /// <summary>All rows of the entity, to be filtered by the caller's query.</summary>
        public IQueryable<T> Consultar<T>() where T : class, new()
        {
            // The predicate c => true keeps every row; because IQueryable runs lazily, the caller
            // can still add Where, OrderBy and similar clauses before it executes.
            return entityManager.Consultar<T>(c => true);
        }

        public T Localizar<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            return entityManager.Localizar(@where);
        }

        public DataTable NativeQuery(string sql)
        {
            return entityManager.NativeQuery(sql);
        }

        public IList<T> Query<T>(string sql)
        {
            return entityManager.Query<T>(sql);
        }

        public IList Query(string sql, int top, Dictionary<string, object> parameters)
        {
            return entityManager.Query(sql, top, parameters);
        }

        public IList Query(string sql, Dictionary<string, object> parameters)
        {
            return entityManager.Query(sql, parameters);
        }

        public int LoadNextCodigo(string entityName, string field)
        {
            return entityManager.LoadNextCodigo(entityName, field);
        }

        /// <summary>Plain SQL query without parameters; each column fills the property of its alias.</summary>
        public IList<T> CreateQuery<T>(string query)
        {
            // Passes empty alias and parameter maps, so the query text is sent with nothing bound
            // to it.
            return entityManager.CreateQuery<T>(query, new Dictionary<string, IType>(), new Dictionary<string, object>());
        }

        public IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, object> Parametros)
        {
            return entityManager.CreateQuery<T>(query, Alias, Parametros);
        }

        public IList<T> CreateQuery<T>(string query, Dictionary<string, IType> Alias, Dictionary<string, object> Parametros,
            Dictionary<string, IType> tipoParametros)
        {
            return entityManager.CreateQuery<T>(query, Alias, Parametros, tipoParametros);
        }

        public void ExecuteNonQuery(string sql)
        {
            entityManager.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Retorna o valor do Parâmetro
        /// </summary>
        /// <param name="modulo">Módulo a ser pesquisado</param>
        /// <param name="descricao"> Descrição do parâmetro a ser pesquisado</param>
        public string GetValorParametro(string modulo, string descricao)
        {
            try
            {
                // Runs the named query with pModulo and pDescricao bound as strings.
                IQuery query = entityManager.GetSession().GetNamedQuery("f_RetornaValorParametro");
                query.SetString("pModulo", modulo);
                query.SetString("pDescricao", descricao);
                // Each row becomes an f_RetornaValorParametro by passing its columns in order to
                // the first constructor that reflection returns, so the column order must match
                // that constructor.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornaValorParametro).GetConstructors()[0]));
                List<f_RetornaValorParametro> retorno = query.List<f_RetornaValorParametro>() as List<f_RetornaValorParametro>;
                // No row at all means the parameter does not exist, which is raised as an error
                // rather than returned as an empty value.
                if (retorno == null || retorno.Count == 0)
                    throw new Exception("Não foi encontrado o parâmetro.\r\nModulo = '" + modulo + "'\r\nDescrição = '" + descricao + "'");

                // Only the first row counts; a null Resultado comes back as "", so an empty string
                // means the parameter exists but has no value.
                return (retorno != null && retorno[0].Resultado != null) ? retorno[0].Resultado : "";
            }
            catch (Exception e)
            {
                // An exception that wraps another is unwrapped so the caller sees the inner cause;
                // any other, including the not-found exception above, is rethrown with its stack
                // trace intact.
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        #endregion
    }
}
