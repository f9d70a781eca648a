// Setup step of the README (not product code): makes the tables of an Entity Framework program's
// context model in the database that the program's own settings name, on the PostgreSQL stand-in
// (stubs/EntityFrameworkPostgreSql; EF's DDL is repeatable there, so running it again adds only
// what is missing), then the database functions the context's assembly ships (*.sql resources).
// Runs the context in a domain with the program's folder and settings file.
//   Zalneren.EntityFramework.Setup <settings file> <assembly of the context> <context type> [connection string or name=...]
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Zalneren.EntityFramework.Setup
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("uso: Zalneren.EntityFramework.Setup <arquivo de configuracao> <assembly do contexto> <tipo do contexto> [conexao]");
                return 2;
            }
            if (AppDomain.CurrentDomain.FriendlyName != "setup")
            {
                var dominio = AppDomain.CreateDomain("setup", null, new AppDomainSetup
                {
                    ApplicationBase = Path.GetDirectoryName(Path.GetFullPath(args[1])),
                    ConfigurationFile = Path.GetFullPath(args[0]),
                });
                return dominio.ExecuteAssembly(Assembly.GetExecutingAssembly().Location, args);
            }
            var tipo = Assembly.LoadFrom(args[1]).GetType(args[2], true);
            using (var contexto = (DbContext)(args.Length > 3 ? Activator.CreateInstance(tipo, args[3]) : Activator.CreateInstance(tipo)))
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                Funcoes(contexto);
                Console.WriteLine("Tabelas de " + tipo.Name + " prontas em " + contexto.Database.Connection.Database);
            }
            return 0;
        }

        /// <summary>
        /// The database functions that the program's given SQL calls, shipped as .sql resources of
        /// the context's assembly (028's item prices), in name order.
        /// </summary>
        public static void Funcoes(DbContext contexto)
        {
            var assembly = contexto.GetType().Assembly;
            foreach (var nome in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".sql")).OrderBy(n => n))
                using (var leitor = new StreamReader(assembly.GetManifestResourceStream(nome)))
                    contexto.Database.ExecuteSqlCommand(leitor.ReadToEnd());
        }
    }
}
