using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using QuaviLor;
using QuaviLor.App_Start;
using QuaviLor.Contexto;
using QuaviLor.Models;
using Pessoas = Zalneren.Entity.Pessoas;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// api/pessoa on Trade's database, whose person flags (INDCLI, CONTRIBUINTE, ATIVO) QuaviLor reads and writes
    /// as bytes and Trade's mapping as bools: a person included, read and changed through the API, and one saved by Trade.
    /// </summary>
    public class PessoaTests : IDisposable
    {
        private readonly HttpClient cliente;
        private readonly ISessionFactory trade;

        public PessoaTests()
        {
            var config = new Configuration();
            config.Configure(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config"));
            config.AddAssembly("Zalneren.Entity");
            config.SetProperty("connection.connection_string", System.Configuration.ConfigurationManager.ConnectionStrings["QuabeRoConectionString"].ConnectionString);
            new SchemaExport(config).Create(false, true);
            trade = config.BuildSessionFactory();
            using (var contexto = new QuabeRoDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("INSERT INTO CIDADES (HANDLE, NOME) VALUES (10, 'MARINGA');" +
                    " INSERT INTO SIG_FILIAIS (HANDLE, NOME, ENDERECO, NUMERO, BAIRRO, CEP, CID_HANDLE) VALUES (11, 'MATRIZ', 'R DAS FLORES', 100, 'CENTRO', '87000-000', 10);" +
                    " INSERT INTO SIGLA_LOGRADOURO (HANDLE, SIGLA, DESCRICAO) VALUES (1, 'R', 'RUA'); INSERT INTO PESSOAS (HANDLE, NOME) VALUES (99, 'CONSUMIDOR');" +
                    " INSERT INTO LG_PLANOCTAS (HANDLE) VALUES (5), (6); INSERT INTO CONFIG_CTB (HANDLE, CTA_HANDLE_CLI, CTA_HANDLE_FOR) VALUES (1, 5, 6);" +
                    " INSERT INTO MODELOS (HANDLE) VALUES (2); INSERT INTO TIPOPEDIDO (HANDLE, MODELO, PRECO) VALUES (5, 2, '1')");
                contexto.Config.Add(new Config { Handle = 1, HandleFilial = 11, HandleConsumidor = 99, ValorConsideradoNoRateioItens = "ITEM", HandleTipoPedidoMesa = 5 });
                contexto.SaveChanges();
            }

            var kernel = new StandardKernel();
            NinjectWebCommonCustom.RegisterServices(kernel);
            var http = new HttpConfiguration();
            WebApiConfig.Register(http);
            http.DependencyResolver = new NinjectDependencyResolver(kernel);
            cliente = new HttpClient(new HttpServer(http)) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            cliente.Dispose();
            trade.Dispose();
        }

        private JToken Post(string rota, object corpo)
            => JToken.Parse(cliente.PostAsync(rota, new StringContent(JToken.FromObject(corpo).ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

        [Fact]
        public void Pessoa_Incluida_Pela_Api_E_Lida_Alterada_E_Vista_Pelo_Trade()
        {
            var incluida = Post("api/pessoa/incluir", new { Nome = "MARIA SOUZA", CgcCpf = "52998224725", Telefone = "(44) 99999-0001", Endereco = "R DO SOL", Numero = 12, Bairro = "ZONA 7", CidNome = "maringa" });
            Assert.True((bool)incluida["IsValid"], incluida.ToString());
            int handle = (int)incluida["Data"]["Handle"];

            var lidas = JToken.Parse(cliente.GetAsync("api/pessoa?filtroPesquisa=SOUZA").Result.Content.ReadAsStringAsync().Result);
            Assert.True((bool)lidas["IsValid"], lidas.ToString());
            var lida = lidas["Data"].Single();
            Assert.Equal(("529.982.247-25", 1), ((string)lida["CgcCpf"], (int)lida["Ativo"]));

            var alterada = Post("api/pessoa/alterar", new { Handle = handle, Nome = "MARIA SOUZA LIMA", CgcCpf = "52998224725", Telefone = "(44) 99999-0001", Endereco = "R DO SOL", Numero = 12, Bairro = "ZONA 7", CidNome = "MARINGA" });
            Assert.True((bool)alterada["IsValid"], alterada.ToString());

            // Trade reads the flags QuaviLor wrote, and QuaviLor the ones Trade writes.
            using (var sessao = trade.OpenSession())
            {
                var pessoa = sessao.Get<Pessoas>(handle);
                Assert.Equal(("MARIA SOUZA LIMA", true, true, false), (pessoa.Nome, pessoa.Indcli, pessoa.Ativo, pessoa.Contribuinte));
                pessoa.Ativo = false;
                pessoa.Contribuinte = true;
                sessao.Flush();
                Assert.Equal(1, sessao.Query<Pessoas>().Count(p => p.Indcli && !p.Ativo));
            }
            using (var contexto = new QuabeRoDataContext())
            {
                var pessoa = contexto.Set<Pessoa>().Single(p => p.Handle == handle);
                Assert.Equal(((byte?)1, (byte?)0, (byte?)1), (pessoa.IndCli, pessoa.ativo, pessoa.Contribuinte));
            }
        }
    }
}
