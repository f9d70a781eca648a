/*
 * Generic Web API base controllers that expose administrator-only POST endpoints to list, fetch,
 * insert, update and delete entities of type T through a repository passed to the constructor.
 * Insert and Update first copy the deserialized JSON payload onto a fresh or stored entity by
 * reflection. They then run a Before hook, the repository call and an After hook inside one
 * TransactionScope. A hook that returns IsValid false is turned into an exception, so the scope is
 * never completed and the caller gets a RetornoApi with IsValid false. Delete follows the same
 * hook sequence, BaseTradeController and BaseController run this flow against IRepositoryTrade and
 * IRepository, and BaseGetController only holds a repository.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Transactions;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using TaskManager.Api.Infra.Util;
using TaskManager.Api.Models;
using System.Data.Entity;

namespace TaskManager.Api.Infra
{
    /// <summary>
    /// Subclasses supply the entity type and the repository, and can override the virtual hooks or
    /// GetVinculoRegistro to add rules; every public action is virtual too and can be replaced
    /// outright.
    /// </summary>
    public abstract class BaseTradeController<T> : ApiController where T : BaseEntity
    {
        /// <summary>
        /// Set once in the constructor and used by every action; with RepositoryTrade, Consultar
        /// returns untracked entities, which Update and Delete attach again before saving.
        /// </summary>
        protected readonly IRepositoryTrade<T> repositorio;

        #region Construtor

        protected BaseTradeController(IRepositoryTrade<T> repositorio)
        {
            this.repositorio = repositorio;
        }

        #endregion

        #region Métodos Controle

        /// <summary>
        /// Accepts POST only and needs the Administrador role; parametros is checked for null, but
        /// none of its values narrow the query.
        /// </summary>
        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetAll(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            // Handle > 0 is the only filter, so rows with a zero or negative Handle are never
            // listed; ToList runs the query before the response is returned.
            var tab = repositorio.Consultar(c => c.Handle > 0);

            retorno.Data = tab.ToList();

            return retorno;
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandle(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            // Data is null when no row has the requested Handle, yet IsValid stays true, so
            // callers have to test Data as well.
            retorno.Data = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            return retorno;
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandleTrade(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            // Returns the first entity with a positive Handle in whatever order the query yields;
            // parametros only guards against null here.
            retorno.Data = repositorio.Consultar(c => c.Handle > 0).FirstOrDefault();

            return retorno;
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Insert(Parametros parametros)
        {
            if (parametros == null || parametros.Entity == null) { return new RetornoApi(false, "Não foi encontrado dados para inclusão."); }

            RetornoApi retorno = new RetornoApi(true);
            // Entity is turned back into JSON text with ToString and read as T; this runs before
            // the try block, so a payload that JsonConvert cannot read as T throws straight out of
            // the action.
            var entidadeInclui = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
            // A fresh T is built with Activator.CreateInstance, which needs a public parameterless
            // constructor, and only selected payload properties are copied onto it.
            T tabela = (T)Activator.CreateInstance(typeof(T));

            // Handle, HandleFilial and every property whose getter is virtual are skipped, so they
            // keep the values a new T starts with; a payload carrying Handle 42 still inserts an
            // entity whose Handle is the type's default.
            foreach (var prop in tabela.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
            {
                PropertyInfo propertyHandle = entidadeInclui.GetType().GetProperties().Where(w => w.Name.Equals(prop.Name)).FirstOrDefault();

                if (propertyHandle != null)
                {
                    // Properties marked NotMapped on the payload type are not copied either,
                    // though the full payload, including them, still reaches BeforeInsert as
                    // entityParam.
                    if (propertyHandle.GetCustomAttributes(typeof(NotMappedAttribute), true).Count() <= 0)
                    {
                        var valueProp = propertyHandle.GetValue(entidadeInclui, null);
                        prop.SetValue(tabela, valueProp);
                    }
                }
            }

            // Required joins an ambient transaction if one exists or starts a new one; Complete is
            // reached only when BeforeInsert, the insert and AfterInsert all succeed.
            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoInclusaoPedido = BeforeInsert(tabela, entidadeInclui);
                    // A failed hook becomes an exception so that the catch below builds the error
                    // response and the scope ends without Complete.
                    if (!retornoInclusaoPedido.IsValid) { throw new Exception(retornoInclusaoPedido.Message); }

                    // RepositoryTrade.Insert saves at once, so if AfterInsert fails afterwards,
                    // only the uncompleted scope keeps that save from being committed.
                    repositorio.Insert(tabela);

                    RetornoApi retornoEventos = AfterInsert(tabela);
                    if (!retornoEventos.IsValid) { throw new Exception(retornoEventos.Message); }

                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    return new RetornoApi(false, "Erro ao incluir registro. Erro: " + Funcoes.TratarException(ex));
                }
            }

            // Data carries the same instance that was handed to the repository.
            retorno.Data = tabela;

            return retorno;
        }

        /// <summary>
        /// Runs GetVinculoRegistro with the new entity and the raw payload, and reports any
        /// exception it throws as IsValid false with that exception's message instead of letting it
        /// escape.
        /// </summary>
        public virtual RetornoApi BeforeInsert(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);

			try
			{
                GetVinculoRegistro(entity, entityParam);
            }
			catch (Exception ex)
			{
                retorno.IsValid = false;
                retorno.Message = ex.Message;
			}

            return retorno;
        }

        /// <summary>
        /// Always succeeds; an override runs after the row is saved but before the scope is
        /// completed.
        /// </summary>
        public virtual RetornoApi AfterInsert(T entity)
        {
            return new RetornoApi(true);
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Update(Parametros parametros)
        {
            if (parametros == null || parametros.Entity == null) { return new RetornoApi(false, "Não foi encontrado dados para inclusão."); }

            RetornoApi retorno = new RetornoApi(true);
            var entidadeAltera = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
            // Unlike Insert, the target is the stored row with parametros.Handle rather than a new
            // instance; if no such row exists the action returns before any transaction starts.
            T tabela = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            if (tabela == null)
            {
                return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
            }

            // Same property filter as Insert but without the NotMapped check, and each value is
            // copied even when null or default, so a field left out of the JSON overwrites the
            // stored value with its default.
            foreach (var prop in tabela.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
            {
                PropertyInfo propertyHandle = entidadeAltera.GetType().GetProperties().Where(w => w.Name.Equals(prop.Name)).FirstOrDefault();

                if (propertyHandle != null)
                {
                    var valueProp = propertyHandle.GetValue(entidadeAltera, null);
                    prop.SetValue(tabela, valueProp);
                }
            }

            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoAntesDaAlteracao = BeforeUpdate(tabela, entidadeAltera);
                    if (!retornoAntesDaAlteracao.IsValid) { throw new Exception(retornoAntesDaAlteracao.Message); }

                    // With RepositoryTrade the row loaded above is untracked, so Update attaches
                    // it and marks it Modified, which writes every mapped column.
                    repositorio.Update(tabela);

                    RetornoApi retornoDepoisDaAlteracao = AfterUpdate(tabela);
                    if (!retornoDepoisDaAlteracao.IsValid) { throw new Exception(retornoDepoisDaAlteracao.Message); }
                    
                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    return new RetornoApi(false, "Erro ao alterar registro. Erro: " + Funcoes.TratarException(ex));
                }
            }

            retorno.Data = tabela;

            return retorno;
        }

        /// <summary>
        /// Fails when the payload's Handle points at another existing row: with stored row 5,
        /// payload Handle 7 fails if row 7 exists, while payload Handle 5 or 0 passes.
        /// GetVinculoRegistro still runs afterwards, and if it throws, its message replaces the
        /// duplicate message.
        /// </summary>
        public virtual RetornoApi BeforeUpdate(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);

            var existeRegistro = repositorio.Consultar(c => c.Handle != entity.Handle && c.Handle == entityParam.Handle).Any();

            if (existeRegistro)
            {
                retorno.IsValid = false;
                retorno.Message = "O registro já existe na base de dados.";
            }

            try
            {
                GetVinculoRegistro(entity, entityParam);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Always succeeds; an override runs after the update is saved but before the scope is
        /// completed.
        /// </summary>
        public virtual RetornoApi AfterUpdate(T entity)
        {
            return new RetornoApi(true);
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Delete(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);
            // Looked up by parametros.Handle alone, so the Entity payload is not needed for
            // deletion.
            T tabela = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            if (tabela == null)
            {
                return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
            }

            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoAntesDaExclusao = BeforeDelete(tabela);
                    if (!retornoAntesDaExclusao.IsValid) { throw new Exception(retornoAntesDaExclusao.Message); }
                    
                    repositorio.Delete(tabela);

                    RetornoApi retornoDepoisDaExclusao = AfterDelete(tabela);
                    if (!retornoDepoisDaExclusao.IsValid) { throw new Exception(retornoDepoisDaExclusao.Message); }
                    
                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    // Only ex.Message is reported here, while Insert and Update format the
                    // exception with Funcoes.TratarException.
                    return new RetornoApi(false, "Erro ao excluir registro. Erro: " + ex.Message);
                }
            }

            // On success Data stays unset and only this message is returned.
            retorno.Message = "Registro excluido com sucesso.";
            return retorno;
        }

        /// <summary>
        /// Both delete hooks always succeed by default; an override that returns IsValid false,
        /// before or after the delete, leaves the scope uncompleted.
        /// </summary>
        public virtual RetornoApi BeforeDelete(T entity)
        {
            return new RetornoApi(true);
        }

        public virtual RetornoApi AfterDelete(T entity)
        {
            return new RetornoApi(true);
        }

        /// <summary>
        /// Empty by default; BeforeInsert and BeforeUpdate call it with the entity about to be
        /// saved and the full deserialized payload, so an override can read properties the copy
        /// skipped and report a problem by throwing.
        /// </summary>
        public virtual void GetVinculoRegistro(T entity, T entityParam)
        { }

        #endregion
    }

    /// <summary>
    /// Same actions, hooks and transaction flow as BaseTradeController, run against an
    /// IRepository&lt;T&gt; instead of an IRepositoryTrade&lt;T&gt;.
    /// </summary>
    public abstract class BaseController<T> : ApiController where T : BaseEntity
    {
        protected readonly IRepository<T> repositorio;

        #region Construtor

        protected BaseController(IRepository<T> repositorio)
        {
            this.repositorio = repositorio;
        }

        #endregion

        #region Métodos Controle

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetAll(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            // As in BaseTradeController, rows whose Handle is not positive are left out.
            var tab = repositorio.Consultar(c => c.Handle > 0);

            retorno.Data = tab.ToList();

            return retorno;
        }
        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandle(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            retorno.Data = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            return retorno;
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandleTrade(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);

            // Returns the first entity with a positive Handle; parametros only guards against
            // null.
            retorno.Data = repositorio.Consultar(c => c.Handle > 0).FirstOrDefault();

            return retorno;
        }


        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Insert(Parametros parametros)
        {
            if (parametros == null || parametros.Entity == null) { return new RetornoApi(false, "Não foi encontrado dados para inclusão."); }

            RetornoApi retorno = new RetornoApi(true);
            var entidadeInclui = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
            // Requires a public parameterless constructor on T, as in BaseTradeController.
            T tabela = (T)Activator.CreateInstance(typeof(T));

            // Handle, HandleFilial and properties with a virtual getter keep a new T's defaults,
            // and NotMapped ones are skipped below.
            foreach (var prop in tabela.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
            {
                PropertyInfo propertyHandle = entidadeInclui.GetType().GetProperties().Where(w => w.Name.Equals(prop.Name)).FirstOrDefault();

                if (propertyHandle != null)
                {
                    if (propertyHandle.GetCustomAttributes(typeof(NotMappedAttribute), true).Count() <= 0)
                    {
                        var valueProp = propertyHandle.GetValue(entidadeInclui, null);
                        prop.SetValue(tabela, valueProp);
                    }
                }
            }

            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoInclusaoPedido = BeforeInsert(tabela, entidadeInclui);
                    if (!retornoInclusaoPedido.IsValid) { throw new Exception(retornoInclusaoPedido.Message); }

                    // The hooks around this call share one TransactionScope, so a failing
                    // AfterInsert leaves the scope uncompleted.
                    repositorio.Insert(tabela);

                    RetornoApi retornoEventos = AfterInsert(tabela);
                    if (!retornoEventos.IsValid) { throw new Exception(retornoEventos.Message); }

                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    return new RetornoApi(false, "Erro ao incluir registro. Erro: " + Funcoes.TratarException(ex));
                }
            }

            retorno.Data = tabela;

            return retorno;
        }

        public virtual RetornoApi BeforeInsert(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);

			try
			{
                GetVinculoRegistro(entity, entityParam);
			}
			catch (Exception ex)
			{
                retorno.IsValid = false;
                retorno.Message = ex.Message;
			}

            return retorno;
        }

        public virtual RetornoApi AfterInsert(T entity)
        {
            return new RetornoApi(true);
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Update(Parametros parametros)
        {
            if (parametros == null || parametros.Entity == null) { return new RetornoApi(false, "Não foi encontrado dados para inclusão."); }

            RetornoApi retorno = new RetornoApi(true);
            var entidadeAltera = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
            T tabela = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            if (tabela == null)
            {
                return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
            }

            // Copies every matching value, defaults included, onto the stored row, with no
            // NotMapped check.
            foreach (var prop in tabela.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
            {
                PropertyInfo propertyHandle = entidadeAltera.GetType().GetProperties().Where(w => w.Name.Equals(prop.Name)).FirstOrDefault();

                if (propertyHandle != null)
                {
                    var valueProp = propertyHandle.GetValue(entidadeAltera, null);
                    prop.SetValue(tabela, valueProp);
                }
            }

            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoAntesDaAlteracao = BeforeUpdate(tabela, entidadeAltera);
                    if (!retornoAntesDaAlteracao.IsValid) { throw new Exception(retornoAntesDaAlteracao.Message); }

                    repositorio.Update(tabela);

                    RetornoApi retornoDepoisDaAlteracao = AfterUpdate(tabela);
                    if (!retornoDepoisDaAlteracao.IsValid) { throw new Exception(retornoDepoisDaAlteracao.Message); }
                    
                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    return new RetornoApi(false, "Erro ao alterar registro. Erro: " + Funcoes.TratarException(ex));
                }
            }

            retorno.Data = tabela;

            return retorno;
        }

        public virtual RetornoApi BeforeUpdate(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);

            // Rejects a payload whose Handle names a different existing row; the
            // GetVinculoRegistro message, if any, overrides this one.
            var existeRegistro = repositorio.Consultar(c => c.Handle != entity.Handle && c.Handle == entityParam.Handle).Any();

            if (existeRegistro)
            {
                retorno.IsValid = false;
                retorno.Message = "O registro já existe na base de dados.";
            }

            try
            {
                GetVinculoRegistro(entity, entityParam);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        public virtual RetornoApi AfterUpdate(T entity)
        {
            return new RetornoApi(true);
        }

        [HttpPost, Authorize(Roles = "Administrador")]
        public virtual RetornoApi Delete(Parametros parametros)
        {
            if (parametros == null) { return new RetornoApi(false, "Parâmetros inválidos."); }

            RetornoApi retorno = new RetornoApi(true);
            T tabela = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            if (tabela == null)
            {
                return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
            }

            using (var ctx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    RetornoApi retornoAntesDaExclusao = BeforeDelete(tabela);
                    if (!retornoAntesDaExclusao.IsValid) { throw new Exception(retornoAntesDaExclusao.Message); }
                    
                    repositorio.Delete(tabela);

                    RetornoApi retornoDepoisDaExclusao = AfterDelete(tabela);
                    if (!retornoDepoisDaExclusao.IsValid) { throw new Exception(retornoDepoisDaExclusao.Message); }
                    
                    ctx.Complete();
                }
                catch (Exception ex)
                {
                    ctx.Dispose();
                    // Reports only ex.Message, unlike Insert and Update.
                    return new RetornoApi(false, "Erro ao excluir registro. Erro: " + ex.Message);
                }
            }

            retorno.Message = "Registro excluido com sucesso.";
            return retorno;
        }

        public virtual RetornoApi BeforeDelete(T entity)
        {
            return new RetornoApi(true);
        }

        public virtual RetornoApi AfterDelete(T entity)
        {
            return new RetornoApi(true);
        }

        public virtual void GetVinculoRegistro(T entity, T entityParam)
        { }

        #endregion
    }

    /// <summary>
    /// Holds only a repository; subclasses define their own actions, since this base adds none.
    /// </summary>
    public abstract class BaseGetController<T> : ApiController where T : BaseEntity
    {
        protected readonly IRepository<T> repositorio;

        #region Construtor

        protected BaseGetController(IRepository<T> repositorio)
        {
            this.repositorio = repositorio;
        }

        #endregion
    }
}
