/*
 * Second EF6 context, on the ApiConectionStringTrade connection entry, that exposes WhatsAppBot.
 * Its model setup and save handling follow the same steps as ApiDataContext. The decimal scan
 * reads the same TaskManager.Api.Models namespace, so the same precision rules apply to both
 * databases.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.Validation;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using TaskManager.Api.Infra;
using TaskManager.Api.Models;

namespace TaskManager.Api.Contexto
{
	public class ApiDataContextTrade : DbContext
    {
		public ApiDataContextTrade() : base("name=ApiConectionStringTrade")
		{
			// With a null initializer, EF leaves the Trade database schema untouched and expects
			// its tables to exist already.
			Database.SetInitializer<ApiDataContextTrade>(null);
		}
		
	
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// Keeps class names as table names, keeps cascade delete off for required one-to-many
			// links, and drops the EdmMetadata check.
			modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
			modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
			modelBuilder.Conventions.Remove<IncludeMetadataConvention>();

			//Deixar a quantidade de casas decimais padronizada
			foreach (var type in Assembly.GetAssembly(typeof(DecimalPrecisionAttribute)).GetTypes().Where(t => t.IsClass && t.Namespace == "TaskManager.Api.Models"))
			{
				var props = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)
									.Where(p => p.GetCustomAttribute<DecimalPrecisionAttribute>() != null)
									.Select(p => new { prop = p, attr = p.GetCustomAttribute<DecimalPrecisionAttribute>(true) });

				foreach (var propInfo in props)
				{
					// Invokes the generic modelBuilder.Entity<T>() for the scanned type. This also
					// adds that type to this context's model, even when no IDbSet property
					// declares it.
					var entityConfig = modelBuilder.GetType()
								.GetMethod("Entity")
								.MakeGenericMethod(type)
								.Invoke(modelBuilder, null);
					ParameterExpression param = Expression.Parameter(type, "c");
					Expression property = Expression.Property(param, propInfo.prop.Name);
					LambdaExpression lambdaExpression = Expression.Lambda(property, true, new ParameterExpression[]
					{
						param
					});
					DecimalPropertyConfiguration decimalProperty;

					// In both branches the overload is found the same way, so the lambda's own
					// type decides whether the nullable or non-nullable decimal overload is
					// called.
					if(propInfo.prop.PropertyType.IsGenericType && propInfo.prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						var method = entityConfig.GetType()
							.GetMethods()
							.Where(p => p.Name == "Property")
							.Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(lambdaExpression));

						decimalProperty = method.Invoke(entityConfig, new LambdaExpression[]
						{
							lambdaExpression
						}) as DecimalPropertyConfiguration;
					}
					else
					{
						var method = entityConfig.GetType()
							.GetMethods()
							.Where(p => p.Name == "Property")
							.Single(m => m.GetParameters()[0].ParameterType.IsInstanceOfType(lambdaExpression));

						decimalProperty = method.Invoke(entityConfig, new LambdaExpression[]
						{
							lambdaExpression
						}) as DecimalPropertyConfiguration;
					}

					// Sets precision and scale from the attribute, for example 10 and 4 for
					// decimal(10,4). A property that is not decimal or decimal? leaves
					// decimalProperty null.
					decimalProperty.HasPrecision(propInfo.attr.Precision, propInfo.attr.Scale);
				}
			}

			base.OnModelCreating(modelBuilder);
		}

		public override int SaveChanges()
		{
			try
			{
				// Validation runs before any SQL is sent. Only DbEntityValidationException is
				// rewrapped; other exceptions pass through unchanged.
				return base.SaveChanges();
			}
			catch (DbEntityValidationException ex)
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
				throw new DbEntityValidationException(exceptionMessage, ex.EntityValidationErrors);
			}
		}

		/// <summary>
		/// Maps to a table named WhatsAppBot, because pluralization is turned off.
		/// </summary>
		public IDbSet<WhatsAppBot> WhatsAppBot { get; set; }
	}
}
