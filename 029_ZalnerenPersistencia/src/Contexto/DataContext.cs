/*
 * Builds the Entity Framework context for the Zalneren.Tabelas entities and holds one table set
 * per entity. The constructor turns off database initialization and keeps proxies with lazy
 * loading on, so the model must match a schema that already exists. While the model is built, the
 * pluralizing and one-to-many cascade delete conventions are dropped, and each public property
 * marked with DecimalPrecisionAttribute gets its precision set through reflection. SaveChanges
 * rethrows validation failures with every property message joined into the exception text.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Zalneren.Tabelas;

namespace Zalneren.Persistencia.Contexto
{
    public class DataContext : DbContext
    {
        public DataContext(string conectionString):base(conectionString)
        {
            // A null initializer means EF neither creates nor checks the database on first use, so
            // schema changes must be applied outside this code.
            Database.SetInitializer<DataContext>(null);
            // With proxies and lazy loading both on, navigation properties declared virtual load
            // from the database when first read, which needs the context still open at that
            // moment.
            Configuration.ProxyCreationEnabled = true;
            base.Configuration.LazyLoadingEnabled = true;
            
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without pluralizing, each entity maps to a table named exactly as its class, e.g.
            // Lead maps to Lead, not Leads.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // One-to-many relationships get no cascade delete by convention, so removing a parent
            // does not mark its dependents for deletion.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();

            // Only classes in the Zalneren.Tabelas namespace of the assembly that defines
            // DecimalPrecisionAttribute are scanned.
            var types = Assembly.GetAssembly(typeof(DecimalPrecisionAttribute)).GetTypes()
                .Where(t => t.IsClass && t.Namespace == "Zalneren.Tabelas");

            foreach (var type in types)
            {
                foreach (var x in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetCustomAttribute<DecimalPrecisionAttribute>() != null)
                    .Select(p => new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) }))
                {
                    // The entity type is known only at run time, so modelBuilder.Entity<type>() is
                    // called through reflection to get its EntityTypeConfiguration.
                    var entityConfig = modelBuilder.GetType().GetMethod("Entity").MakeGenericMethod(type).Invoke(modelBuilder, null);
                    ParameterExpression param = ParameterExpression.Parameter(type, "c");
                    // Builds the lambda c => c.PropertyName for the current type, the selector
                    // form that Property(...) expects.
                    LambdaExpression expr = Expression.Lambda(Expression.Property(param, x.prop.Name), true, param);

                    // Nullable properties need the Property overload that takes a nullable
                    // selector; here it is taken as the second matching overload, and the plain
                    // one as the first.
                    if (x.prop.PropertyType.IsGenericType && x.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var DecimalConfig = entityConfig.GetType()
                            .GetMethods()
                            .Where(p => p.Name == "Property" && p.ReturnType.Name == "DecimalPropertyConfiguration")
                            .ToList()[1].Invoke(entityConfig, new LambdaExpression[] { expr }) as System.Data.Entity.ModelConfiguration.Configuration.DecimalPropertyConfiguration;

                        // Passes the attribute values as they stand, e.g. Precision 18 and Scale 4
                        // give a decimal(18,4) column.
                        DecimalConfig.HasPrecision(x.attr.Precision, x.attr.Scale);
                    }
                    else
                    {
                        var DecimalConfig = entityConfig.GetType()
                            .GetMethods()
                            .Where(p => p.Name == "Property" && p.ReturnType.Name == "DecimalPropertyConfiguration")
                            .ToList()[0].Invoke(entityConfig, new LambdaExpression[] { expr }) as System.Data.Entity.ModelConfiguration.Configuration.DecimalPropertyConfiguration;

                        DecimalConfig.HasPrecision(x.attr.Precision, x.attr.Scale);
                    }
                   
                }
            }
            base.OnModelCreating(modelBuilder);
        }
        public override int SaveChanges()
        {
            try
            {
                // Only DbEntityValidationException is caught; database and concurrency errors pass
                // through unchanged.
                return base.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Retrieve the error messages as a list of strings.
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
        /// Each set exposes one table; with pluralizing removed, the table name matches the set's
        /// entity class.
        /// </summary>
        public IDbSet<BackupLog> BackupLog { get; set; }
        public IDbSet<Bacen> Bacen { get; set; }
        public IDbSet<Cidades> Cidades { get; set; }
        public IDbSet<ConfigLicenca> ConfigLicenca { get; set; }
        public IDbSet<ContatosFontes> ContatosFontes { get; set; }
        public IDbSet<Filiais> Filiais { get; set; }
        public IDbSet<Lead> Lead { get; set; }
        public IDbSet<LeadEtiqueta> LeadEtiqueta { get; set; }
        public IDbSet<LeadFases> LeadFases { get; set; }
        public IDbSet<LeadHistorico> LeadHistorico { get; set; }
        public IDbSet<LeadHistoricoFase> LeadHistoricoFase { get; set; }
        public IDbSet<LeadStatus> LeadStatus { get; set; }
        public IDbSet<LeadTipoContato> LeadTipoContato { get; set; }
        public IDbSet<LeadOrigem> LeadOrigem { get; set; }
        public IDbSet<Modulos> Modulos { get; set; }
        public IDbSet<Paises> Paises { get; set; }
        public IDbSet<Parametros> Parametros { get; set; }
        public IDbSet<Pessoas> Pessoas { get; set; }
        public IDbSet<PessoasTelefone> PessoasTelefone { get; set; }
        public IDbSet<PessoasComplemento> PessoasComplemento { get; set; }
        public IDbSet<PessoasObs> PessoasObs { get; set; }
        public IDbSet<PessoasSuporte> PessoasSuporte { get; set; }
        public IDbSet<RegioesCidade> RegioesCidade { get; set; }
        public IDbSet<SiglaLogradouro> SiglaLogradouro { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }
        public IDbSet<UF> UF { get; set; }
        public IDbSet<UsuarioPermissoes> UsuarioPermissoes { get; set; }

    }
}
