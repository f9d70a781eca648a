using System;
using System.Linq;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.DAL.Tests
{
    /// <summary>
    /// Stores the stand-in connection as the program does and makes the schema from the mappings
    /// with the settings NHibernateSessionManager reads (Trade.exe.config).
    /// </summary>
    public class BancoFixture
    {
        public BancoFixture()
        {
            TradeConfig.GravarConexaoTeste();
            var config = new Configuration();
            config.Configure(AppDomain.CurrentDomain.BaseDirectory + "Trade.exe.config");
            config.AddAssembly("Zalneren.Entity");
            config.SetProperty("connection.connection_string", Zalneren.Util.AppConfig.getStringConexaoNativa());
            new SchemaExport(config).Create(false, true);
        }
    }

    public class EntityManagerTests : IClassFixture<BancoFixture>
    {
        [Fact]
        public void SalvaCarregaConsultaEExcluiNaMesmaTransacao()
        {
            var em = new EntityManagerNHibernate("teste", true);
            em.BeginTransaction();
            var uf = new Uf { Sigla = "SC", Nome = "Santa Catarina" };
            var cidade = new Cidades { Nome = "Joinville", UfHandle = uf, Ibge = "4209102" };
            em.Save(uf);
            em.Save(cidade);
            em.Flush();
            em.Clear();

            var lida = em.Load<Cidades>(cidade.Handle);
            Assert.Equal("SC", lida.UfHandle.Sigla);
            var achada = em.Consultar<Cidades>(c => c.UfHandle.Sigla == "SC" && c.Nome == "Joinville").Single();
            Assert.Equal(cidade.Handle, achada.Handle);

            em.Delete(achada);
            em.CommitTransaction();

            var outro = new EntityManagerNHibernate("conferencia", true);
            Assert.Empty(outro.Consultar<Cidades>(c => c.Nome == "Joinville").ToList());
            Assert.Single(outro.Consultar<Uf>(u => u.Sigla == "SC").ToList());
        }

        [Fact]
        public void RollbackNaoDeixaNadaGravado()
        {
            var em = new EntityManagerNHibernate("teste", true);
            em.BeginTransaction();
            em.Save(new Uf { Sigla = "RR", Nome = "Roraima" });
            em.Flush();
            em.RollBackTransaction();

            var outro = new EntityManagerNHibernate("conferencia", true);
            Assert.Empty(outro.Consultar<Uf>(u => u.Sigla == "RR").ToList());
        }

        [Fact]
        public void SqlNativoCorreNaConexaoDaSessaoDentroEForaDaTransacao()
        {
            var em = new EntityManagerNHibernate("teste", true);
            Assert.Equal(1, em.ExecuteNonQuery("insert into UF (Handle, Sigla, Nome) values (901, 'AC', 'Acre')"));

            em.BeginTransaction();
            em.ExecuteNonQuery("update UF set Nome = 'Acre (alterado)' where Handle = 901");
            Assert.Equal("Acre (alterado)", em.NativeQuery("select Nome from UF where Handle = 901").Rows[0]["Nome"]);
            em.RollBackTransaction();

            var outro = new EntityManagerNHibernate("conferencia", true);
            Assert.Equal("Acre", outro.NativeQuery("select Nome from UF where Handle = 901").Rows[0]["Nome"]);
        }

        /// <summary>
        /// The shared session closed while its transaction is open: the next transaction is a new
        /// one on the new session, so its rollback undoes its work.
        /// </summary>
        [Fact]
        public void TransacaoDepoisDeFecharASessaoCompartilhadaEDesfeitaPeloRollback()
        {
            var em = new EntityManagerNHibernate("teste");
            em.BeginTransaction();
            NHibernateSessionManager.Instance.CloseSession();

            em.BeginTransaction();
            em.Save(new Uf { Sigla = "AP", Nome = "Amapá" });
            em.Flush();
            em.RollBackTransaction();

            var outro = new EntityManagerNHibernate("conferencia", true);
            Assert.Empty(outro.Consultar<Uf>(u => u.Sigla == "AP").ToList());
        }
    }
}
