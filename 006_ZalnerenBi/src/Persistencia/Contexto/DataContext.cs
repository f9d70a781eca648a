/*
 * An Entity Framework DbContext that runs against an existing schema with proxies and lazy loading
 * enabled. When the model is first built, OnModelCreating drops two conventions and then uses
 * reflection to give every decimal property marked with DecimalPrecisionAttribute its precision
 * and scale through the fluent API. SaveChanges rethrows validation failures with every validation
 * message added to the exception text, and the IDbSet properties expose the mapped tables.
 */
using Zalneren.Bi.Tabelas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Zalneren.Bi.Persistencia.Contexto
{
    public class DataContext : DbContext
    {
        public DataContext(string conectionString) : base(conectionString)
        {
            // A null initializer means EF never creates, migrates or checks the database, so the
            // schema must already match the model.
            Database.SetInitializer<DataContext>(null);
            this.Configuration.ProxyCreationEnabled = true;
            this.Configuration.LazyLoadingEnabled = true;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names match class names as written, so Usuario maps to table Usuario, not
            // Usuarios.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Deleting a principal row does not cascade to its dependents by convention; any
            // cascade must be configured explicitly.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();            
            var assembly = Assembly.GetAssembly(typeof(DecimalPrecisionAttribute));

            // Only classes in Zalneren.Bi.Tabelas within the assembly of DecimalPrecisionAttribute
            // are scanned; entities elsewhere keep the default decimal precision.
            foreach (var type in assembly.GetTypes().Where(t => t.IsClass && t.Namespace == "Zalneren.Bi.Tabelas"))
            {
                foreach (var item in type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(p => p.GetCustomAttribute<DecimalPrecisionAttribute>() != null)
                    .Select(p => new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) }))
                {
                    // Entity<type>() is called through reflection because the type is only known
                    // at run time; this repeats for each marked property of the same type.
                    var param = modelBuilder.GetType().GetMethod("Entity").MakeGenericMethod(type).Invoke(modelBuilder, null);

                    var paramEx = Expression.Parameter(type, "c");
                    // Builds the selector c => c.Property that the fluent Property overloads
                    // expect.
                    var exp = Expression.Lambda(Expression.Property(paramEx, item.prop.Name), true, paramEx);

                    if (item.prop.PropertyType.IsGenericType && item.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        // The overload is chosen by its position in the list GetMethods returns:
                        // index 1 for nullable decimal properties and index 0 for plain decimal.
                        // The attribute on a non-decimal property makes Invoke fail because the
                        // lambda type does not match.
                        MethodInfo mi = param.GetType().GetMethods().Where(p => p.Name == "Property" && p.ReturnType.Name == "DecimalPropertyConfiguration").ToList()[1];
                        ((System.Data.Entity.ModelConfiguration.Configuration.DecimalPropertyConfiguration)mi.Invoke(param, new object[] { exp })).HasPrecision(item.attr.Precision, item.attr.Scale);
                    }
                    else
                    {
                        MethodInfo mi = param.GetType().GetMethods().Where(p => p.Name == "Property" && p.ReturnType.Name == "DecimalPropertyConfiguration").ToList()[0];
                        ((System.Data.Entity.ModelConfiguration.Configuration.DecimalPropertyConfiguration)mi.Invoke(param, new object[] { exp })).HasPrecision(item.attr.Precision, item.attr.Scale);
                    }
                }
            }
              
            // Called after the custom configuration, so the base configuration runs last.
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
                // Messages from all failing entities are flattened into one sequence; with
                // messages A and B the final text ends "Os erros de validação são: A; B".
                var errors = ex.EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => x.ErrorMessage);

                // Join the list to a single string.
                var fullErrorMessage = string.Join("; ", errors);

                // Combine the original exception message with the new one.
                var exceptionMessage = string.Concat(ex.Message, " Os erros de validação são: ", fullErrorMessage);

                // Throw a new DbEntityValidationException with the improved exception message.
                throw new DbEntityValidationException(exceptionMessage, ex.EntityValidationErrors);
            }
        }

        /// <summary>
        /// Each set maps to the table named after its entity class.
        /// </summary>
        public IDbSet<Bacen> Bacen { get; set; }
        public IDbSet<ConfigLicenca> ConfigLicenca { get; set; }
        public IDbSet<CentroCustos> CentroCustos { get; set; }
        public IDbSet<GrupoGerencial> GrupoGerencial { get; set; }
        public IDbSet<Usuario> Usuario { get; set; }
        public IDbSet<UsuarioPermissoes> UsuarioPermissoes { get; set; }
        public IDbSet<DrePai> DrePai { get; set; }
    }    
}
