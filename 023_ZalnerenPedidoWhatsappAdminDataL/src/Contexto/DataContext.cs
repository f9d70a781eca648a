/*
 * Entity Framework 6 context for the admin database. It maps the entity sets below onto an
 * existing schema and, while the model is built, applies decimal precision taken from
 * DecimalPrecisionAttribute on model properties. It also turns save failures into simpler
 * exceptions. Table names follow the class names without pluralizing, and one-to-many relations
 * don't cascade deletes, so the database refuses to delete a row that is still referenced;
 * SaveChanges turns that refusal into a readable message. EFUnitOfWork creates one instance per
 * unit of work, and its repositories share it.
 */
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Collections.Generic;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System;

namespace Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto
{
    public class DataContext : DbContext
    {
        public DataContext(string conectionString) : base(conectionString)
        {
            // A null initializer stops EF from creating or migrating the database, so the schema
            // must already match the model.
            Database.SetInitializer<DataContext>(null);
            // Lazy loading works through these proxies, so navigation properties load on first
            // access while the context is still open.
            Configuration.ProxyCreationEnabled = true;
            Configuration.LazyLoadingEnabled = true;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Without cascade delete, a principal row that still has dependents can't be removed;
            // SaveChanges recognises that failure by its DELETE and REFERENCE wording.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

            // Scans every class in the model namespace of the assembly that defines
            // DecimalPrecisionAttribute; classes in other namespaces get EF's default decimal
            // mapping.
            foreach (var entityType in Assembly.GetAssembly(typeof(DecimalPrecisionAttribute)).GetTypes().Where(type => type.IsClass && type.Namespace == "Zalneren.PedidoWhatsapp.Admin.Model"))
            {
                // Picks only public instance properties that carry the attribute, and keeps the
                // attribute so its Precision and Scale can be used.
                var props = entityType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetCustomAttribute<DecimalPrecisionAttribute>() != null)
                    .Select(p => new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) });

                foreach (var propInfo in props)
                {
                    // The entity type is known only at run time, so the generic
                    // DbModelBuilder.Entity<T>() is called by reflection to get its configuration
                    // object.
                    var entityConfig = modelBuilder.GetType().GetMethod("Entity").MakeGenericMethod(entityType).Invoke(modelBuilder, null);
                    ParameterExpression param = Expression.Parameter(entityType, "c");
                    // Builds the lambda c => c.Property; its delegate type takes the property's
                    // own type, decimal or decimal?, so it fits the matching Property overload.
                    LambdaExpression expr = Expression.Lambda(Expression.Property(param, propInfo.prop.Name), true, param);

                    DecimalPropertyConfiguration decimalConfig;

                    // Nullable decimals use the second Property overload that returns
                    // DecimalPropertyConfiguration and plain decimals use the first; the choice
                    // rests on the order in which GetMethods lists them.
                    if (propInfo.prop.PropertyType.IsGenericType && propInfo.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        decimalConfig = entityConfig.GetType().GetMethods().Where(p => (p.Name == "Property") && (p.ReturnType.Name == "DecimalPropertyConfiguration")).ToList()[1].Invoke(entityConfig, new LambdaExpression[] { expr }) as DecimalPropertyConfiguration;
                    }
                    else
                    {
                        decimalConfig = entityConfig.GetType().GetMethods().Where(p => (p.Name == "Property") && (p.ReturnType.Name == "DecimalPropertyConfiguration")).ToList()[0].Invoke(entityConfig, new LambdaExpression[] { expr }) as DecimalPropertyConfiguration;
                    }

                    // For example, an attribute with Precision 18 and Scale 4 maps the column as
                    // decimal(18,4).
                    decimalConfig.HasPrecision(propInfo.attr.Precision, propInfo.attr.Scale);
                }
            }
            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// Each catch turns one kind of failure into a new exception, so callers such as the
        /// repository's Save get a single readable message instead of a chain of wrappers.
        /// </summary>
        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                // Joins every property error of every failing entity into one string separated by
                // semicolons, and passes the original error list on with it.
                var erros = ex.EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => x.ErrorMessage);
                var errorMessage = string.Join("; ", erros);
                throw new DbEntityValidationException(ex.Message + " Os erros de validação são: " + errorMessage, ex.EntityValidationErrors);
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                // EF wraps the database error in one or more layers, and the innermost exception
                // carries the SQL Server text that is checked next.
                var exception = TratarException(ex);

                // SQL Server reports a foreign key conflict on delete with both words in its
                // message, and removing the cascade convention makes that conflict common.
                if (exception.Message.Contains("DELETE") && exception.Message.Contains("REFERENCE"))
                {
                    throw new Exception("Registro não pode ser excluído pois está sendo usado em outro cadastro.");
                }
                throw exception;
            }
            catch (SqlException ex)
            {
                throw new Exception($"Mensagem: \"{ex.Message}\", Data: \"{ex.Data}\"");
            }
            catch (Exception ex)
            {
                throw TratarException(ex);
            }
        }

        protected Exception TratarException(Exception exception)
        {
            return encontrarFinalException(exception);
        }

        /// <summary>
        /// Follows InnerException recursively until it is null; an exception with no inner
        /// exception is returned unchanged.
        /// </summary>
        protected Exception encontrarFinalException(Exception exception)
        {
            if (exception.InnerException != null)
            {
                return encontrarFinalException(exception.InnerException);
            }

            return exception;
        }

        #region CONFIGURAÇÃO TABELAS DO BANCO

        #region TABELAS ADMIN

        /// <summary>
        /// Each set maps to a table named exactly like its entity class, because pluralizing is
        /// turned off.
        /// </summary>
        public IDbSet<CaixaMovimentos> CaixaMovimentos { get; set; }
        public IDbSet<CaixaTerminal> CaixaTerminal { get; set; }
        public IDbSet<Filial> Filial { get; set; }
        public IDbSet<FilialAparelhosRegistrados> FilialAparelhosRegistrados { get; set; }
        public IDbSet<Formula> Formula { get; set; }
        public IDbSet<Franquia> Franquia { get; set; }
        public IDbSet<Grupo1> Grupo1 { get; set; }
        public IDbSet<Grupo2> Grupo2 { get; set; }
        public IDbSet<Grupo3> Grupo3 { get; set; }
        public IDbSet<GrupoFilial> GrupoFilial { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }
        public IDbSet<Cidade> Cidade { get; set; }
        public IDbSet<Bairro> Bairro { get; set; }
        public IDbSet<Unidade> Unidade { get; set; }
        public IDbSet<Condicao> Condicao { get; set; }
        public IDbSet<RamoAtividade> RamoAtividade { get; set; }


        #endregion

        #region TABELAS ITENS
        public IDbSet<Estoque> Estoque { get; set; }
        public IDbSet<Impressoras> Impressoras { get; set; }
        public IDbSet<Item> Item { get; set; }
        public IDbSet<ItensImpressoras> ItensImpressoras { get; set; }
        public IDbSet<ItemClassificacao> ItemClassificacao { get; set; }
        #endregion

        #region TABELAS PESSOA
        public IDbSet<MensagemSowZalneren> MensagemSowZalneren { get; set; }
        public IDbSet<Pessoa> Pessoa { get; set; }
        public IDbSet<PessoasItens> PessoasItens { get; set; }
        public IDbSet<PromocaoItem> PromocaoItem { get; set; }
        #endregion

        #region TABELAS ATENDIMENTO WHATSAPP
        public IDbSet<Pedido> Pedido { get; set; }
        public IDbSet<PedidoItem> PedidoItem { get; set; }
        public IDbSet<PedidoItemExcecao> PedidoItemExcecao { get; set; }
        public IDbSet<PedidoParcela> PedidoParcela { get; set; }
        #endregion

        #region TABELAS ATENDIMENTO WHATSAPP AO MENU

        public IDbSet<HorarioFuncionamento> HorarioFuncionamento { get; set; }
        public IDbSet<SyncTabelas> SyncTabelas { get; set; }
        #endregion

        #region VALORES OVERRIDES TABELA DE PRECO
        public IDbSet<Tabela> Tabela { get; set; }
        public IDbSet<TabelaFreteKm> TabelaFreteKm { get; set; }
        public IDbSet<GrupoExcecao> GrupoExcecao { get; set; }
        public IDbSet<Grupo2Excecao> Grupo2Excecao { get; set; }
        public IDbSet<IteTabFor> IteTabFor { get; set; }
        #endregion

        #region VALORES OVERRIDES FIDELIDADE
        public IDbSet<Fidelidade> Fidelidade { get; set; }
        public IDbSet<FidelidadeItens> FidelidadeItens { get; set; }
        public IDbSet<FidelidadeContaCorrente> FidelidadeContaCorrente { get; set; }
        #endregion

        #endregion
    }
}
