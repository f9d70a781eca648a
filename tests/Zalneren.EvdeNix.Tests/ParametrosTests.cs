using System.Data.Entity.Infrastructure;
using Xunit;
using Zalneren.Business;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.EvdeNix.Tests
{
    /// <summary>The backup program's reads (its settings and the licence row) through its Entity Framework layers, on the PostgreSQL stand-in.</summary>
    public class ParametrosTests
    {
        private static void Limpar()
        {
            using (var banco = new EFUnitOfWork())
            {
                banco.Context.Database.ExecuteSqlCommand(((IObjectContextAdapter)banco.Context).ObjectContext.CreateDatabaseScript());
                banco.Context.Database.ExecuteSqlCommand("DELETE FROM PARAMETROS; DELETE FROM CONFIG_LICENCA");
            }
        }

        [Fact]
        public void Le_Os_Parametros_Do_Backup_E_Nenhuma_Licenca_Sem_A_Linha()
        {
            Limpar();
            using (var banco = new EFUnitOfWork())
            {
                banco.Context.Set<Parametros>().Add(new Parametros { Handle = 1, Modulo = "GERAL", Descricao = "DIRETORIO_BACKUP", Valor = "/tmp/backup" });
                banco.Context.Set<Parametros>().Add(new Parametros { Handle = 2, Modulo = "WEB", Descricao = "ZALNEREN_FTP", Valor = "ftp://127.0.0.1/" });
                banco.Context.SaveChanges();
            }

            var parametros = new LayerParametros();
            Assert.Equal("/tmp/backup", parametros.GetParametro("GERAL", "DIRETORIO_BACKUP"));
            Assert.Equal("ftp://127.0.0.1/", parametros.GetParametro("WEB", "ZALNEREN_FTP"));
            Assert.Equal("", parametros.GetParametro("WEB", "API_EVDENIX"));
            Assert.Null(new LayerConfigLicenca().Get());
        }

        /// <summary>The first run adds WEB/API_EVDENIX as Program.Main does: the given T-SQL batch (insert, then read back) in one command.</summary>
        [Fact]
        public void Primeira_Execucao_Inclui_A_Api_E_Devolve_Seu_Valor()
        {
            Limpar();
            using (var banco = new EFUnitOfWork())
            {
                banco.Context.Set<Parametros>().Add(new Parametros { Handle = 7, Modulo = "GERAL", Descricao = "DIRETORIO_BACKUP", Valor = "/tmp/backup" });
                banco.Context.SaveChanges();
            }

            var parametros = new LayerParametros();
            Assert.Equal("http://api.empresa.example:888/", parametros.InsertParametro("WEB", "API_EVDENIX", "http://api.empresa.example:888/", "API EvdeNix"));
            Assert.Equal("http://api.empresa.example:888/", parametros.GetParametro("WEB", "API_EVDENIX"));
        }
    }
}
