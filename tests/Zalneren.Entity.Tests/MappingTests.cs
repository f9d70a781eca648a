using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Xunit;
using Zalneren.Entity;

namespace Zalneren.Entity.Tests
{
    /// <summary>
    /// Loads the mappings of Zalneren.Entity the way the program does (AddAssembly), against the
    /// PostgreSQL stand-in that tests/setup-db.sh starts, and makes the schema from them.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public Configuration Configuration { get; }
        public ISessionFactory SessionFactory { get; }

        public DatabaseFixture()
        {
            string connection = System.Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG")
                ?? "Server=127.0.0.1;Port=5432;Database=zalneren;User Id=zalneren;Password=zalneren";
            Configuration = new Configuration();
            Configuration.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
            Configuration.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
            Configuration.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connection);
            Configuration.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
            Configuration.AddAssembly("Zalneren.Entity");
            SessionFactory = Configuration.BuildSessionFactory();
            new SchemaExport(Configuration).Create(false, true);
        }

        public void Dispose() => SessionFactory.Dispose();
    }

    public class MappingTests : IClassFixture<DatabaseFixture>
    {
        private readonly DatabaseFixture db;

        public MappingTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void MappingsDeclareTheEntitiesAndTheNamedQueriesTheBusinessLayerUses()
        {
            Assert.NotNull(db.SessionFactory.GetClassMetadata(typeof(Notas)));
            Assert.NotNull(db.SessionFactory.GetClassMetadata(typeof(GPedidos)));
            Assert.True(db.Configuration.NamedSQLQueries.ContainsKey("p_Gerar_Nota_PDV"));
            Assert.True(db.Configuration.NamedSQLQueries.ContainsKey("v_NFe_Nota"));
        }

        [Fact]
        public void SavedEntitiesReloadWithTheirAssociations()
        {
            int handleCidade, handlePessoa;
            using (ISession session = db.SessionFactory.OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
                var cidade = new Cidades { Nome = "Lapa", UfHandle = uf, Ibge = "4113205" };
                var filial = new SigFiliais { Nome = "Matriz" };
                var pessoa = new Pessoas { Nome = "Maria", Codigo = 7, FilHandle = filial, Ativo = true };
                session.Save(uf);
                session.Save(cidade);
                session.Save(filial);
                session.Save(pessoa);
                tx.Commit();
                handleCidade = cidade.Handle;
                handlePessoa = pessoa.Handle;
            }
            using (ISession session = db.SessionFactory.OpenSession())
            {
                var cidade = session.Get<Cidades>(handleCidade);
                Assert.Equal("Lapa | PR | 4113205", cidade.Cidade_Uf_Ibge);
                var pessoa = session.Get<Pessoas>(handlePessoa);
                Assert.Equal("Matriz", pessoa.FilHandle.Nome);
                Assert.Equal("7 | Maria", pessoa.Codigo_Nome);
                Assert.True(pessoa.Ativo);
            }
        }
        [Fact]
        public void OrderItemViewReadsTheItemRowsOfTheClientsOrders()
        {
            // PedidoBLL.ItensPorCliente reads GItensPedDTO by item and keeps the rows whose order
            // (GPedidosDTO) belongs to the client (PessoasDTO): the views stand on the order tables.
            int handleItem, handlePessoa;
            using (ISession session = db.SessionFactory.OpenSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                var filial = new SigFiliais { Nome = "Matriz" };
                var pessoa = new Pessoas { Nome = "Joana", Codigo = 8, FilHandle = filial, Ativo = true };
                var item = new Itens { Codigo = "P1", Descricao = "Parafuso" };
                var pedido = new GPedidos { FilHandle = filial, PesHandle = pessoa };
                var itemPedido = new GItensPed { GpeHandle = pedido, IteHandle = item, CancMotivo = "" };
                session.Save(filial);
                session.Save(pessoa);
                session.Save(item);
                session.Save(pedido);
                session.Save(itemPedido);
                tx.Commit();
                handleItem = item.Handle;
                handlePessoa = pessoa.Handle;
            }
            using (ISession session = db.SessionFactory.OpenSession())
            {
                var linhas = session.CreateCriteria<GItensPedDTO>()
                    .Add(NHibernate.Criterion.Restrictions.Eq("IteHandle.Handle", handleItem))
                    .List<GItensPedDTO>();
                var linha = Assert.Single(linhas);
                Assert.Equal(handlePessoa, linha.GPedidosDTO.PessoasDTO.Handle);
                Assert.Equal("8 | Joana", linha.GPedidosDTO.PessoasDTO.Codigo_Nome);
            }
        }
    }
}
