using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using Xunit;
using Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Tests
{
    public class ModeloDadosTests
    {
        /// <summary>
        /// The model that DataContext.OnModelCreating configures, built for SQL Server without a
        /// connection: every precision attribute lands on its decimal column, nullable or not.
        /// </summary>
        [Fact]
        public void Precisao_decimal_vai_para_as_colunas()
        {
            var builder = new DbModelBuilder();
            using (var contexto = new DataContext("Data Source=127.0.0.1;Initial Catalog=Teste"))
            {
                typeof(DataContext).GetMethod("OnModelCreating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(contexto, new object[] { builder });
            }
            var modelo = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));

            var propriedades = typeof(DecimalPrecisionAttribute).Assembly.GetTypes()
                .SelectMany(t => t.GetProperties().Select(p => new { t, p, a = p.GetCustomAttribute<DecimalPrecisionAttribute>() }))
                .Where(x => x.a != null && x.t.Namespace == "Zalneren.PedidoWhatsapp.Admin.Model")
                .ToList();
            Assert.NotEmpty(propriedades);
            var colunas = modelo.StoreModel.EntityTypes.SelectMany(e => e.Properties.Select(p => new { e.Name, p })).ToList();
            var conferidas = 0;
            foreach (var x in propriedades)
            {
                var coluna = colunas.FirstOrDefault(c => c.Name == x.t.Name && c.p.Name == x.p.Name);
                if (coluna == null)
                    continue;
                Assert.Equal(x.a.Precision, coluna.p.Precision);
                Assert.Equal(x.a.Scale, coluna.p.Scale);
                conferidas++;
            }
            Assert.True(conferidas > 0);
        }
    }
}
