using System;
using System.IO;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Xunit;
using Zalneren.Util;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalneren.BLL.Tests
{
    /// <summary>
    /// Stores a connection to the PostgreSQL stand-in (database zalneren_bll) in Trade.exe.config the
    /// way the program does, and makes the schema from the entity mappings.
    /// </summary>
    public class Banco
    {
        public Banco()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string original = Path.Combine(dir, "Trade.exe.config.original");
            if (!File.Exists(original))
                File.Copy(Path.Combine(dir, "Trade.exe.config"), original);
            File.Copy(original, AppConfig.getArquivoConfigSistema(), true);
            string banco = System.Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_BLL") ?? "zalneren_bll";
            AppConfig.atualizarConexaoBanco("Insert", "1", "Teste", "127.0.0.1", banco, "zalneren", "zalneren", "");

            var config = new Configuration();
            config.Configure(Path.Combine(dir, "Trade.exe.config"));
            config.AddAssembly("Zalneren.Entity");
            config.SetProperty("connection.connection_string", AppConfig.getStringConexaoNativa());
            new SchemaExport(config).Create(false, true);
        }
    }

    [CollectionDefinition("banco")]
    public class BancoCollection : ICollectionFixture<Banco>
    {
    }
}
