/*
 * Provides a generic Web API base for CRUD actions over BaseEntity records that belong to a Filial
 * found by SiteName. Each action finds the Filial by comparing lowercased names, stores it in the
 * shared filial field, and then reads or changes records whose HandleFilial equals that Filial's
 * Handle, keyed by HandleTrade. Insert and Update use reflection to copy properties from the JSON
 * Entity onto the instance that is saved. The save then runs inside a TransactionScope as BeforeX,
 * repository call, AfterX. A hook that reports IsValid false becomes an exception, so the scope is
 * not completed and an error RetornoApi is returned.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Web.Http;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Infra.Util;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Newtonsoft.Json;
using System.Reflection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
    /// <summary>
    /// T must derive from BaseEntity, which supplies the Handle, HandleFilial, HandleTrade and
    /// Plataforma members that these actions query.
    /// </summary>
    public abstract class BaseController<T> : ApiController where T : BaseEntity
    {
        /// <summary>
        /// Set by each action that resolves a Filial and read by later steps of the same call, such
        /// as the Insert lookups. It is instance state, so it holds only the last Filial resolved.
        /// </summary>
        protected Filial filial;
        protected readonly IRepository<Filial> repositoryFilial;
        protected readonly IRepository<T> repositorio;
        protected BaseController(IRepository<T> repositorio, IRepository<Filial> repositorioFilial)
        {
            this.repositorio = repositorio;
            this.repositoryFilial = repositorioFilial;
        }

        [HttpPost]
        public virtual RetornoApi GetAll(Parametros parametros)
        {
            //verificar se o parâmetro é nulo
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retonoApi = new RetornoApi(true);
            // SiteName and NomeSite are both lowercased, so "Loja" and "loja" resolve to the same
            // Filial. When several rows match, the first one returned wins.
            var nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            ////verificar se a filial é nula
            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // Handle > 0 together with the Filial's Handle limits the results to this Filial's
            // records.
            var queryResult = repositorio.Consultar(c => c.Handle > 0 && c.HandleFilial == filial.Handle);

            //validar se existe filtro por plataforma
            if (!string.IsNullOrEmpty(parametros.Plataforma))
            {
                // Contains is a substring test, so a filter of "WhatsApp" also returns records
                // that Insert stored as "Cardápio,WhatsApp".
                queryResult = queryResult.Where(w=> w.Plataforma.Contains(parametros.Plataforma));
            }

            // ToList runs the query here, so Data holds loaded objects rather than a deferred
            // query.
            retonoApi.Data = queryResult.ToList();

            return retonoApi;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandle(Parametros parametros)
        {
            //verificar se o parâmetro é nulo
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retonoApi = new RetornoApi(true);
            // Matches on Handle alone. When nothing matches, Data is null and the result still
            // reports success.
            retonoApi.Data = repositorio.Consultar(c => c.Handle == parametros.Handle).FirstOrDefault();

            return retonoApi;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi GetByHandleTrade(Parametros parametros)
        {
            //verificar se o parâmetro é nulo
            if (parametros == null)
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            RetornoApi retonoApi = new RetornoApi(true);
            var nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            ////verificar se a filial é nula
            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // Uses the same HandleFilial and HandleTrade pair that Insert, Update and Delete use
            // to find a record. No match leaves Data null with IsValid true.
            retonoApi.Data = repositorio.Consultar(c => c.HandleFilial == filial.Handle && c.HandleTrade == parametros.HandleTrade).FirstOrDefault();

            return retonoApi;
        }

        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi Insert(Parametros parametros)
        {
            //verificar se o parâmetro é nulo
            if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
            {
                return new RetornoApi(false, "Parâmetros inválidos.");
            }

            // Reached only when parametros and SiteName are present. A missing Entity gets its own
            // message.
            if (parametros != null && parametros.Entity == null)
            {
                return new RetornoApi(false, "Não foi encontrado dados para inclusão.");
            }

            RetornoApi retonoApi = new RetornoApi(true);
            var nomeSite = parametros.SiteName.ToLower();
            filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
            //verificar se a filial é nula
            if (filial == null)
            {
                return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
            }

            // Entity arrives as a loose JSON value, and its text form is deserialized into T so
            // the reflection copy below can read typed properties.
            var entity = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
            // A fresh instance receives the copied values, and its HandleFilial comes from the
            // resolved Filial rather than from the request.
            var entityPersistence = Activator.CreateInstance<T>();
            entityPersistence.HandleFilial = filial.Handle;

            // Copies every property except Handle, HandleFilial and those with a virtual getter. A
            // source property marked NotMapped is also skipped, so the target keeps its default
            // value for it.
            foreach (var property in entityPersistence.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
            {
                var propertyParam = entity.GetType().GetProperties().Where(w => w.Name.Equals(property.Name)).FirstOrDefault();
                if (propertyParam != null && propertyParam.GetCustomAttributes(typeof(NotMappedAttribute), true).Count() <= 0)
                {
                    var value = propertyParam.GetValue(entity, null);

                    // Plataforma arrives as a numeric code and is stored as text. For example, "3"
                    // is stored as "Cardápio,WhatsApp", and any value not listed, null included,
                    // passes through unchanged.
                    if (property.Name == "Plataforma")
                    {
                        switch (value)
                        {
                            case "0":
                                value = "";
                                break;
                            case "1":
                                value = "WhatsApp";
                                break;
                            case "2":
                                value = "Cardápio";
                                break;
                            case "3":
                                value = "Cardápio,WhatsApp";
                                break;
                            case "4":
                                value = "Sow";
                                break;
                        }
                    }

                    property.SetValue(entityPersistence, value);
                }
            }

            // Required joins an ambient transaction if one exists and otherwise starts one. The
            // scope is completed only after every hook has succeeded.
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
					// The first copy runs before this check because it fills HandleTrade, the key
					// that decides between update and insert. This makes Insert an upsert per
					// Filial and HandleTrade.
					var existRegister = repositorio.Consultar(c => c.HandleFilial == entityPersistence.HandleFilial && c.HandleTrade == entityPersistence.HandleTrade).Any();
					if (existRegister)
					{
						// Replaces the new instance with the stored record, so Handle and
						// HandleFilial come from the database. The request values are then copied
						// onto it again, including the Plataforma translation.
						entityPersistence = repositorio.Consultar(c => c.HandleFilial == filial.Handle && c.HandleTrade == entityPersistence.HandleTrade).FirstOrDefault();
						if (entityPersistence == null)
						{
							return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
						}

						foreach (var property in entityPersistence.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
						{
							var propertyParam = entity.GetType().GetProperties().Where(w => w.Name.Equals(property.Name)).FirstOrDefault();
							if (propertyParam != null && propertyParam.GetCustomAttributes(typeof(NotMappedAttribute), true).Count() <= 0)
							{
								var value = propertyParam.GetValue(entity, null);

								if (property.Name == "Plataforma")
								{
									switch (value)
									{
										case "0":
											value = "";
											break;
										case "1":
											value = "WhatsApp";
											break;
										case "2":
											value = "Cardápio";
											break;
										case "3":
											value = "Cardápio,WhatsApp";
											break;
										case "4":
											value = "Sow";
											break;
									}
								}

								property.SetValue(entityPersistence, value);
							}

						}

						// BeforeUpdate also rejects the save when another record with a different
						// Handle shares the same Filial and HandleTrade.
						var retornoValidation = BeforeUpdate(entityPersistence, entity);
						if (!retornoValidation.IsValid)
						{
							// Turning an invalid hook result into an exception moves control to
							// the catch, which skips Complete and returns the message.
							throw new Exception(retornoValidation.Message);
						}
						repositorio.Update(entityPersistence);

						var retornoValidationAfterUpdate = AfterUpdate(entityPersistence);
						if (!retornoValidationAfterUpdate.IsValid)
						{
							throw new Exception(retornoValidationAfterUpdate.Message);
						}

					}
					else
					{
						var retornoValidation = BeforeInsert(entityPersistence, entity);
						if (!retornoValidation.IsValid)
						{
							throw new Exception(retornoValidation.Message);
						}
						repositorio.Insert(entityPersistence);

						var retornoValidationAfterInsert = AfterInsert(entityPersistence);
						if (!retornoValidationAfterInsert.IsValid)
						{
							throw new Exception(retornoValidationAfterInsert.Message);
						}
					}
					transactionScope.Complete();
				}
                catch (Exception err)
                {
                    transactionScope.Dispose();
                    // The error text is built through Funcoes.TratarException, and Data stays
                    // unset on failure.
                    return new RetornoApi(false, string.Format("Erro ao incluir registro. Erro: {0}", Funcoes.TratarException(err, 999)));
                }
            }

            // On success, Data carries the saved entity. After an update this is the database
            // record, not the instance built from the request.
            retonoApi.Data = entityPersistence;

            return retonoApi;
        }

        /// <summary>
        /// The default pre-insert check only runs GetVinculoRegistro. Any exception it throws
        /// becomes an invalid result carrying that message, which Insert then throws again.
        /// </summary>
        public virtual RetornoApi BeforeInsert(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);
            try
            {
                GetVinculoRegistro(entity, entityParam);
            }
            catch (Exception err)
            {
                retorno.IsValid = false;
                retorno.Message = err.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Runs after repositorio.Insert inside the same scope. An override that returns IsValid
        /// false leaves the scope uncompleted.
        /// </summary>
        public virtual RetornoApi AfterInsert(T entity)
        {
            return new RetornoApi(true);
        }

        /// <summary>
        /// Update requires the record to exist already, found by the Filial and
        /// parametros.HandleTrade. Unlike Insert, it never creates one.
        /// </summary>
        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi Update(Parametros parametros)
        {
			//verificar se o parâmetro é nulo
			if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
			{
				return new RetornoApi(false, "Parâmetros inválidos.");
			}

			if (parametros != null && parametros.Entity == null)
			{
				return new RetornoApi(false, "Não foi encontrado dados para inclusão.");
			}

			RetornoApi retonoApi = new RetornoApi(true);
			var nomeSite = parametros.SiteName.ToLower();
			filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
			//verificar se a filial é nula
			if (filial == null)
			{
				return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
			}
			
			var entity = JsonConvert.DeserializeObject<T>(parametros.Entity.ToString());
			// The lookup key is parametros.HandleTrade, not the HandleTrade inside Entity. The
			// copy below can change the stored HandleTrade, and BeforeUpdate then checks that
			// value for clashes.
			var entityPersistence = repositorio.Consultar(c => c.HandleFilial == filial.Handle && c.HandleTrade == parametros.HandleTrade).FirstOrDefault();
			//verificar se o registro é nulo
			if (entityPersistence == null)
			{
				return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
			}

			// Same reflection copy as Insert but without the Plataforma code translation, so
			// Plataforma is saved exactly as it appears in Entity.
			foreach (var property in entityPersistence.GetType().GetProperties().Where(w => w.Name != "Handle" && !w.GetMethod.IsVirtual && w.Name != "HandleFilial"))
			{
				var propertyParam = entity.GetType().GetProperties().Where(w => w.Name.Equals(property.Name)).FirstOrDefault();
				if (propertyParam != null && propertyParam.GetCustomAttributes(typeof(NotMappedAttribute), true).Count() <= 0)
				{
					var value = propertyParam.GetValue(entity, null);
					property.SetValue(entityPersistence, value);
				}

			}

			// Same transaction flow as Insert: BeforeUpdate, repository Update, then AfterUpdate,
			// with Complete called only if all succeed.
			using (var transactionScope = new TransactionScope(TransactionScopeOption.Required))
			{
				try
				{
					var retornoValidation = BeforeUpdate(entityPersistence, entity);
					if (!retornoValidation.IsValid)
					{
						throw new Exception(retornoValidation.Message);
					}
					repositorio.Update(entityPersistence);

					var retornoValidationAfterUpdate = AfterUpdate(entityPersistence);
					if (!retornoValidationAfterUpdate.IsValid)
					{
						throw new Exception(retornoValidationAfterUpdate.Message);
					}

					transactionScope.Complete();
				}
				catch (Exception err)
				{
					transactionScope.Dispose();
					return new RetornoApi(false, string.Format("Erro ao alterar registro. Erro: {0}", Funcoes.TratarException(err, 999)));
				}
			}

			retonoApi.Data = entityPersistence;

			return retonoApi;
		}

        public virtual RetornoApi BeforeUpdate(T entity, T entityParam)
        {
            RetornoApi retorno = new RetornoApi(true);
			// Excludes the record's own Handle so that saving it unchanged is not counted as a
			// duplicate. For example, Handle 7 with HandleTrade 12 clashes only with a row of
			// another Handle that has HandleTrade 12 in the same Filial.
			var existRegister = repositorio.Consultar(c=> c.Handle != entity.Handle && c.HandleFilial == entity.HandleFilial && c.HandleTrade == entity.HandleTrade).Any();
			if (existRegister)
			{
				retorno.IsValid = false;
				retorno.Message = "O registro já existe na base de dados.";
			}

            try
            {
                // Runs even after a duplicate has been found. If it throws, its message replaces
                // the duplicate message.
                GetVinculoRegistro(entity, entityParam);
            }
            catch (Exception err)
            {
                retorno.IsValid = false;
                retorno.Message = err.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Runs after repositorio.Update inside the scope. An override that returns IsValid false
        /// keeps the update from being completed.
        /// </summary>
        public virtual RetornoApi AfterUpdate(T entity)
        {
            return new RetornoApi(true);
        }

        /// <summary>
        /// Excluir do banco de dados
        /// </summary>
        [HttpPost]
        [Authorize(Roles = "Administrador")]
        public virtual RetornoApi Delete(Parametros parametros)
        {
			//verificar se o parâmetro é nulo
			if (parametros == null || string.IsNullOrEmpty(parametros.SiteName))
			{
				return new RetornoApi(false, "Parâmetros inválidos.");
			}

			RetornoApi retonoApi = new RetornoApi(true);
			var nomeSite = parametros.SiteName.ToLower();
			filial = repositoryFilial.Consultar(c => c.NomeSite.ToLower().Equals(nomeSite)).FirstOrDefault();
			//verificar se a filial é nula
			if (filial == null)
			{
				return new RetornoApi(false, "Empresa não foi encontrada em nossa base de dados.");
			}

			// The record is loaded first so that BeforeDelete and AfterDelete receive the full
			// entity.
			var entity = repositorio.Consultar(c => c.HandleFilial == filial.Handle && c.HandleTrade == parametros.HandleTrade).FirstOrDefault();
			if (entity == null)
			{
				return new RetornoApi(false, "O registro não foi localizado no banco de dados.");
			}

			using (var transactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // BeforeDelete can veto the delete, and AfterDelete returning invalid leaves
                    // the scope uncompleted.
                    var retornoValidation = BeforeDelete(entity);
                    if (!retornoValidation.IsValid)
                    {
                        throw new Exception(retornoValidation.Message);
                    }

                    repositorio.Delete(entity);

                    var retornoValidationAfterDelete = AfterDelete(entity);
                    if (!retornoValidationAfterDelete.IsValid)
                    {
                        throw new Exception(retornoValidationAfterDelete.Message);
                    }

                    transactionScope.Complete();
                }
                catch (Exception err)
                {
                    transactionScope.Dispose();
                    // Unlike Insert and Update, the exception message is appended as is, without
                    // Funcoes.TratarException.
                    return new RetornoApi(false, "Erro ao excluir registro. Erro: " + err.Message);
                }
            }

            // A successful delete returns only this message and no Data.
            retonoApi.Message = "Registro excluido com sucesso.";
            return retonoApi;
        }

        public virtual RetornoApi BeforeDelete(T entity)
        {
            return new RetornoApi(true);
        }

        public virtual RetornoApi AfterDelete(T entity)
        {
            return new RetornoApi(true);
        }

        /// <summary>
        /// Empty hook called by BeforeInsert and BeforeUpdate with the entity about to be saved and
        /// the entity deserialized from the request. An override can fill related data on the first
        /// or throw to reject the save.
        /// </summary>
        public virtual void GetVinculoRegistro(T entity, T entityParam)
        { }

    }
}
