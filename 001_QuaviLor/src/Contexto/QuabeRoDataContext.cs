/*
 * Entity Framework 6 context for reading and writing the database named by the
 * QuabeRoConectionString connection string. The constructor turns off database initialization, so
 * the existing schema is used as is and is never created or checked. OnModelCreating removes three
 * conventions and then, by reflection, gives decimal properties marked with
 * DecimalPrecisionAttribute their declared precision and scale. SaveChanges rethrows validation
 * failures with every validation message appended, and the IDbSet properties expose one set per
 * mapped entity. The kernel creates one instance of it per HTTP request.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.Validation;
using System.Linq;
using System.Reflection;

namespace QuaviLor.Contexto
{
    public class QuabeRoDataContext : DbContext
    {
        /// <summary>
        /// The name= form requires a matching entry in the configuration file; EF throws rather
        /// than treating the text as a database name.
        /// </summary>
        public QuabeRoDataContext() : base("name=QuabeRoConectionString")
        {
            // A null initializer means no creation, migration or model-compatibility check, so
            // model changes must be matched by hand in the database.
            Database.SetInitializer<QuabeRoDataContext>(null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without pluralizing, entity Pedido maps to table Pedido, not Pedidos.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // EF will not add cascade delete for required one-to-many relations, so deleting a
            // parent that still has dependents is left to the database's own foreign key rules.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            // No EdmMetadata table is expected in the database.
            modelBuilder.Conventions.Remove<System.Data.Entity.Infrastructure.IncludeMetadataConvention>();

            // Scans every class in the QuaviLor.Models namespace for decimal properties carrying
            // DecimalPrecisionAttribute and applies their precision and scale, which Entity
            // Framework has no attribute for. Classes in sub-namespaces such as Models.Dto or
            // Models.Enum are not scanned.
            foreach (var type in Assembly.GetAssembly(typeof(DecimalPrecisionAttribute)).GetTypes().Where(t => t.IsClass && t.Namespace == "QuaviLor.Models"))
            {
                // Pairs each marked public instance property with its attribute, which is read a
                // second time with inherit set to true.
                foreach (var prop in type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetCustomAttribute<DecimalPrecisionAttribute>() != null).Select(p => new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) }))
                {
                    // Entity<T> is generic and the type is only known at run time, so it is closed
                    // over that type and invoked, returning the entity's configuration object.
                    var entityConfig = modelBuilder.GetType().GetMethod("Entity").MakeGenericMethod(type).Invoke(modelBuilder, null);
                    // Builds the lambda c => c.X with the property's real type, e.g. Func<type,
                    // decimal?> for a nullable property, and this delegate type is what selects
                    // the matching Property overload below.
                    var param = System.Linq.Expressions.Expression.Parameter(type, "c");
                    var body = System.Linq.Expressions.Expression.Property(param, prop.prop.Name);
                    var keySelector = System.Linq.Expressions.Expression.Lambda(body, param);
                    DecimalPropertyConfiguration hasPrecisionMethod;
                    // Nullable and non-nullable decimal properties need different Property
                    // overloads: the one whose parameter takes this lambda.
                    if (prop.prop.PropertyType.IsGenericType && prop.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        hasPrecisionMethod = entityConfig.GetType().GetMethods().Where(p => p.Name == "Property").Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(keySelector)).Invoke(entityConfig, new System.Linq.Expressions.LambdaExpression[] { keySelector }) as DecimalPropertyConfiguration;
                    else
                        hasPrecisionMethod = entityConfig.GetType().GetMethods().Where(p => p.Name == "Property").Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(keySelector)).Invoke(entityConfig, new System.Linq.Expressions.LambdaExpression[] { keySelector }) as DecimalPropertyConfiguration;
                    // The as cast yields null for any property that is not decimal or decimal?, so
                    // the attribute is only valid on those two types.
                    hasPrecisionMethod.HasPrecision(prop.attr.Precision, prop.attr.Scale);
                }
            }
            // The base implementation runs after the custom configuration.
            base.OnModelCreating(modelBuilder);
        }

        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                // Flattens the errors of every failing entity into one sequence of messages.
                var erros = ex.EntityValidationErrors
                                .SelectMany(x => x.ValidationErrors)
                                .Select(x => x.ErrorMessage);

                // Two messages such as "A is required" and "B is too long" become "A is required;
                // B is too long".
                var fullErrorMessage = string.Join("; ", erros);

                // The new exception keeps the original EntityValidationErrors, so callers can
                // still inspect them per entity; the caught exception is not attached as the inner
                // exception.
                throw new DbEntityValidationException(ex.Message + " Os erros de validação são: " + fullErrorMessage, ex.EntityValidationErrors);
            }
        }

        /// <summary>
        /// DbContext fills these set properties on construction, and each type listed becomes part
        /// of the mapped model.
        /// </summary>
        public IDbSet<Cartao> Cartao { get; set; }
        public IDbSet<CaixaTerminal> CaixaTerminal { get; set; }
        public IDbSet<Cidade> Cidade { get; set; }
        public IDbSet<ComboItem> ComboItem { get; set; }
        public IDbSet<Condicao> Condicao { get; set; }
        public IDbSet<Config> Config { get; set; }
        public IDbSet<Direito> Direito { get; set; }
        public IDbSet<Estado> Estado { get; set; }
        public IDbSet<Excecao> Excecao { get; set; }
        public IDbSet<Entrega> Entrega { get; set; }
        public IDbSet<Entregador> Entregador { get; set; }
        public IDbSet<FoodsStatus> FoodsStatus { get; set; }
        public IDbSet<FoodsStatusEtq> FoodsStatusEtq { get; set; }
        public IDbSet<Garcom> Garcom { get; set; }
        public IDbSet<GrupoExcecao> GrupoExcecao { get; set; }
        public IDbSet<Grupo1> Grupo1 { get; set; }
        public IDbSet<Grupo2> Grupo2 { get; set; }
        public IDbSet<Grupo3> Grupo3 { get; set; }
        public IDbSet<ItensImpressoras> ItensImpressoras { get; set; }
        public IDbSet<Impressora> Impressora { get; set; }
        public IDbSet<ItemExcecaoAutomatica> ItemExcecaoAutomatica { get; set; }
        public IDbSet<Mesa> Mesa { get; set; }
        public IDbSet<Parametro> Parametro { get; set; }
        public IDbSet<Pedido> Pedido { get; set; }
        public IDbSet<PedidoItem> PedidoItem { get; set; }
        public IDbSet<PedidoItemExcecao> PedidoItemExcecao { get; set; }
        public IDbSet<PedidoParcela> PedidoParcela { get; set; }
        public IDbSet<PedidoPagto> PedidoPagto { get; set; }
        public IDbSet<PedidoPagtoInfo> PedidoPagtoInfo { get; set; }
        public IDbSet<PessoaComplemento> PessoaComplemento { get; set; }
        public IDbSet<Produto> Produto { get; set; }
        public IDbSet<TradeLista> TradeLista { get; set; }
        public IDbSet<TempPedidosPagto> TempPedidosPagto { get; set; }
        public IDbSet<TipoPedido> TipoPedido { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }
        public IDbSet<Pessoa> Pessoa { get; set; }
        public IDbSet<PessoaFone> PessoaFone { get; set; }
        public IDbSet<PessoaLgPlanoContas> PessoaLgPlanoContas { get; set; }
        /// <summary>
        /// The property name differs from the entity name: queries use the Lougradouro property,
        /// while the table name by convention still follows the Logradouro type.
        /// </summary>
        public IDbSet<Logradouro> Lougradouro { get; set; }
    }
}
