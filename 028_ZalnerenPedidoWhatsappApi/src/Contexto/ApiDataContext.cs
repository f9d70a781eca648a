/*
 * Maps the API's entity classes to a SQL database through Entity Framework 6 and exposes one set
 * per table. The connection comes from a named connection string and database initialization is
 * turned off. Model building drops several default conventions, then finds by reflection every
 * model property marked with DecimalPrecisionAttribute and gives its column that precision and
 * scale. Saving goes through an override that turns entity validation failures into one exception
 * whose message lists every validation error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Configuration;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Infra;

namespace Zalneren.PedidoWhatsapp.Api.Contexto {
    public class ApiDataContext : DbContext {
        /// <summary>
        /// The base constructor reads the connection string entry named ApiConectionString from the
        /// application's configuration.
        /// </summary>
        public ApiDataContext() : base("name=ApiConectionString") {
            // A null initializer means EF neither creates nor checks the schema, so the tables
            // must already exist with the shape the model expects.
            Database.SetInitializer<ApiDataContext>(null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            // Table names stay singular and equal the class name, e.g. Pedido rather than Pedidos.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // Required one-to-many relationships no longer get cascade delete by default; any
            // cascade must be configured explicitly.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            // Stops EF from expecting or writing the EdmMetadata model-hash table.
            modelBuilder.Conventions.Remove<System.Data.Entity.Infrastructure.IncludeMetadataConvention>();

            // Scans the assembly that defines DecimalPrecisionAttribute, keeping only classes
            // whose namespace is exactly the Models one; types in sub-namespaces such as
            // Models.Enum fail the equality test and are skipped.
            var clsObj = from assem in Assembly.GetAssembly(typeof(DecimalPrecisionAttribute)).GetTypes()
                         where assem.IsClass && assem.Namespace == "Zalneren.PedidoWhatsapp.Api.Models"
                         select assem;

            foreach (var entity in clsObj) {
                // Only public instance properties carrying the attribute are kept; the attribute
                // is read a second time, with inherit set to true, to get Precision and Scale.
                var properties = from p in entity.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                                 where p.GetCustomAttribute<DecimalPrecisionAttribute>() != null
                                 select new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) };

                foreach (var propAndAttr in properties) {
                    // Runtime equivalent of modelBuilder.Entity<entity>(), giving the entity's
                    // type configuration whose Property overloads are searched below.
                    var x = modelBuilder.GetType().GetMethod("Entity").MakeGenericMethod(entity).Invoke(modelBuilder, null);
                    var arg = Expression.Parameter(entity, "c");
                    var expr = Expression.Property(arg, propAndAttr.prop.Name);
                    // Builds c => c.Prop; with no explicit delegate type, the lambda's type
                    // follows the property type, Func<entity, decimal> or Func<entity, decimal?>,
                    // and that decides which Property overload matches.
                    var lambdaExpr = Expression.Lambda(expr, true, arg);

                    DecimalPropertyConfiguration obj;

                    if (propAndAttr.prop.PropertyType.IsGenericType && propAndAttr.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        // The overload is the one whose parameter takes this lambda.
                        obj = ((IEnumerable<MethodInfo>)x.GetType().GetMethods().Where(p => p.Name == "Property")).Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(lambdaExpr)).Invoke(x, new object[] { lambdaExpr }) as DecimalPropertyConfiguration;
                    } else {
                        // Single throws if no Property overload, or more than one, accepts the
                        // lambda; the as cast gives null when the chosen overload returns
                        // something other than DecimalPropertyConfiguration, and HasPrecision then
                        // throws.
                        obj = ((IEnumerable<MethodInfo>)x.GetType().GetMethods().Where(p => p.Name == "Property")).Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(lambdaExpr)).Invoke(x, new object[] { lambdaExpr }) as DecimalPropertyConfiguration;
                    }

                    // Example: Precision 18 and Scale 4 map the column as decimal(18,4).
                    obj.HasPrecision(propAndAttr.attr.Precision, propAndAttr.attr.Scale);
                }
            }

            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// EF validates entities inside base.SaveChanges before any SQL is sent; the rethrown
        /// exception keeps the same EntityValidationErrors, so callers can still inspect them
        /// entity by entity.
        /// </summary>
        public override int SaveChanges() {
            try {
                return base.SaveChanges();
            } catch (System.Data.Entity.Validation.DbEntityValidationException ex) {
                // Example: two errors with messages X and Y give a final message of the original
                // text followed by " Os erros de validação são: X; Y".
                var errorMessages = ex.EntityValidationErrors
                    .SelectMany(x => x.ValidationErrors)
                    .Select(x => x.ErrorMessage);

                // Join the list to a single string.
                var fullErrorMessage = string.Join("; ", errorMessages);

                // Combine the original exception message with the new one.
                var exceptionMessage = string.Concat(ex.Message, " Os erros de validação são: ", fullErrorMessage);

                // Throw a new DbEntityValidationException with the improved exception message.
                throw new System.Data.Entity.Validation.DbEntityValidationException(exceptionMessage, ex.EntityValidationErrors);
            }
        }


        /// <summary>
        /// EF assigns these IDbSet properties when the context is created, since each has a public
        /// setter; each maps one entity class to its table.
        /// </summary>
        public IDbSet<Bairro> Bairro { get; set; }
        public IDbSet<CaixaMovimentos> CaixaMovimentos { get; set; }
        public IDbSet<CaixaTerminal> CaixaTerminal { get; set; }
        public IDbSet<Cidade> Cidade { get; set; }
        public IDbSet<Cobranca> Cobranca { get; set; }
        public IDbSet<Condicao> Condicao { get; set; }
        public IDbSet<Combo> Combo { get; set; }
        public IDbSet<ComboItem> ComboItem { get; set; }
        public IDbSet<CupomDesconto> CupomDesconto { get; set; }
        public IDbSet<CupomDescontoItemPessoa> CupomDescontoItemPessoa { get; set; }
        public IDbSet<Estoque> Estoque { get; set; }
        public IDbSet<Fidelidade> Fidelidade { get; set; }
        public IDbSet<FidelidadeItens> FidelidadeItens { get; set; }
        public IDbSet<FidelidadeContaCorrente> FidelidadeContaCorrente { get; set; }
        public IDbSet<Filial> Filial { get; set; }
        public IDbSet<FilialAparelhosRegistrados> FilialAparelhosRegistrados { get; set; }
        public IDbSet<Formula> Formula { get; set; }
        public IDbSet<Franquia> Franquia { get; set; }
        public IDbSet<Grupo1> Grupo1 { get; set; }
        public IDbSet<Grupo2> Grupo2 { get; set; }
        public IDbSet<Grupo3> Grupo3 { get; set; }
        public IDbSet<GrupoExcecao> GrupoExcecao { get; set; }
        public IDbSet<Grupo2Excecao> Grupo2Excecao { get; set; }
        public IDbSet<GrupoFilial> GrupoFilial { get; set; }
        public IDbSet<HorarioFuncionamento> HorarioFuncionamento { get; set; }
        public IDbSet<Impressoras> Impressoras { get; set; }
        public IDbSet<Item> Item { get; set; }
        public IDbSet<ItensImpressoras> ItensImpressoras { get; set; }
        public IDbSet<ItemClassificacao> ItemClassificacao { get; set; }
        public IDbSet<IteTabFor> IteTabFor { get; set; }
        public IDbSet<MensagemSowZalneren> MensagemSowZalneren { get; set; }
        public IDbSet<ItemExcecaoAuto> ItemExcecaoAuto { get; set; }
        public IDbSet<Pais> Pais { get; set; }
        public IDbSet<Pedido> Pedido { get; set; }
        public IDbSet<PedidoItem> PedidoItem { get; set; }
        public IDbSet<PedidoItemExcecao> PedidoItemExcecao { get; set; }
        public IDbSet<PedidoParcela> PedidoParcela { get; set; }
        public IDbSet<Pessoas> Pessoas { get; set; }
        public IDbSet<PessoasItens> PessoasItens { get; set; }
        public IDbSet<PromocaoItem> PromocaoItem { get; set; }
        public IDbSet<SyncTabelas> SyncTabelas { get; set; }
        public IDbSet<Tabela> Tabela { get; set; }
        public IDbSet<TabelaFreteKm> TabelaFreteKm { get; set; }
        public IDbSet<TipoPedido> TipoPedido { get; set; }
        public IDbSet<Uf> Uf { get; set; }
        public IDbSet<Unidade> Unidade { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }

    }
}
