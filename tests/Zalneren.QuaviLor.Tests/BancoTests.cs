using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using QuaviLor;
using QuaviLor.App_Start;
using QuaviLor.Contexto;
using QuaviLor.Models;
using Zalneren.Component.Infra.Util;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// The API as it starts (its routes and its kernel's repositories), on Trade's database as its settings mean it:
    /// Trade's schema made from the mappings as the Trade setup step makes it (with the key function
    /// _BuscaFormataHandle), then what QuaviLor's model adds (the EF setup step); a branch, a waiter, a table.
    /// </summary>
    public class BancoTests : IDisposable
    {
        private readonly HttpClient cliente;

        public BancoTests()
        {
            var trade = new Configuration();
            trade.Configure(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config"));
            trade.AddAssembly("Zalneren.Entity");
            trade.SetProperty("connection.connection_string", System.Configuration.ConfigurationManager.ConnectionStrings["QuabeRoConectionString"].ConnectionString);
            new SchemaExport(trade).Create(false, true);
            using (var contexto = new QuabeRoDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("INSERT INTO SIG_FILIAIS (HANDLE, NOME) VALUES (1, 'MATRIZ'); INSERT INTO MODELOS (HANDLE) VALUES (2);" +
                    " INSERT INTO PESSOAS (HANDLE, NOME) VALUES (99, 'CONSUMIDOR'); INSERT INTO ITENS (HANDLE, CODIGO, DESCRICAO, VENDA_VALOR, PDV_EXPORTAR) VALUES (50, '50', 'PIZZA', 42.5, true), (52, '52', 'REFRIGERANTE', 6, true);" +
                    " INSERT INTO TIPOPEDIDO (HANDLE, MODELO, PRECO) VALUES (5, 2, '1')");
                contexto.Garcom.Add(new Garcom { Handle = 7, Nome = "JOAO DA SILVA ", Apelido = "JOAO ", Senha = Crypto.Encrypt("1234", true), Fil_Handle = 1 });
                contexto.Mesa.Add(new Mesa { Handle = 3, Numero = "3", Status = "LIVRE", Ativo = true, Quantidade = 0, HandlePedido = 0 });
                contexto.Config.Add(new Config { Handle = 1, HandleFilial = 1, HandleConsumidor = 99, ValorConsideradoNoRateioItens = "ITEM", HandleTipoPedidoMesa = 5 });
                contexto.SaveChanges();
            }

            var kernel = new StandardKernel();
            NinjectWebCommonCustom.RegisterServices(kernel);
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            cliente = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose() => cliente.Dispose();

        private JToken Post(string rota, object corpo)
            => JToken.Parse(cliente.PostAsync(rota, new StringContent(JToken.FromObject(corpo).ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

        private JToken Get(string rota) => JToken.Parse(cliente.GetAsync(rota).Result.Content.ReadAsStringAsync().Result);

        [Fact]
        public void Garcom_Entra_Com_A_Senha_E_Abre_A_Mesa_No_Banco()
        {
            var login = Post("api/garcom/Login", new { HandleGarcom = 7, Senha = "1234" });
            Assert.True((bool)login["IsValid"], login.ToString());
            Assert.Equal("JOAO", (string)login["Data"]["Apelido"]);
            Assert.Equal("Sua senha está incorreta!", (string)Post("api/garcom/Login", new { HandleGarcom = 7, Senha = "4321" })["Msg"]);

            var mesa = Post("api/mesa/iniciar", new { Numero = "3", HandleGarcom = 7 });
            Assert.True((bool)mesa["IsValid"], mesa.ToString());
            Assert.Equal("Número da mesa está inválido.", (string)Post("api/mesa/iniciar", new { Numero = "99", HandleGarcom = 7 })["Msg"]);
        }

        [Fact]
        public void Pedido_Da_Mesa_Grava_Os_Itens_Com_As_Chaves_Do_Banco_E_Recusa_Mesa_Inexistente()
        {
            var salvo = Post("api/pedido/Salvar", new[]
            {
                new { NumeroMesa = "3", HandleGarcom = 7, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 1m, Valor = 42.5m },
                new { NumeroMesa = "3", HandleGarcom = 7, HandleItem = 52, DescricaoItem = "REFRIGERANTE", Quantidade = 2m, Valor = 6m }
            });
            Assert.True((bool)salvo["IsValid"], salvo.ToString());
            Assert.Equal("Número da mesa está inválido.", (string)Post("api/pedido/Salvar", new[] { new { NumeroMesa = "99", HandleGarcom = 7, HandleItem = 50, Quantidade = 1m } })["Msg"]);

            using (var contexto = new QuabeRoDataContext())
            {
                // The first key of each table from its counter: number * 10 + base, as HandleBLL.GeraHandle makes it.
                var pedido = contexto.Database.SqlQuery<int>("SELECT HANDLE FROM G_PEDIDOS").Single();
                Assert.Equal(11, pedido);
                Assert.Equal(new[] { 11, 21 }, contexto.Database.SqlQuery<int>("SELECT HANDLE FROM G_ITENS_PED WHERE GPE_HANDLE = @p0 ORDER BY HANDLE", pedido).ToArray());
                Assert.Equal(54.5m, contexto.Pedido.Single().Total);
            }

            var mesas = Get("api/mesa")["Data"];
            Assert.Equal("OCUPADA", (string)mesas.Single()["Status"]);
            Assert.Equal(11, (int)mesas.Single()["GrupoXuser"]);
        }

        [Fact]
        public void Mesa_Trocada_Pelo_Garcom_Leva_Seu_Pedido_A_Mesa_Livre()
        {
            using (var contexto = new QuabeRoDataContext())
            {
                contexto.Mesa.Add(new Mesa { Handle = 4, Numero = "4", Status = "LIVRE", Ativo = true, Quantidade = 0, HandlePedido = 0 });
                contexto.SaveChanges();
            }
            var salvo = Post("api/pedido/Salvar", new[] { new { NumeroMesa = "3", HandleGarcom = 7, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 1m, Valor = 42.5m } });
            Assert.True((bool)salvo["IsValid"], salvo.ToString());

            var trocada = Post("api/mesa/trocarmesa", new { Numero = "3", HandleMesaDestino = 4, HandleGarcom = 7 });
            Assert.True((bool)trocada["IsValid"], trocada.ToString());
            using (var contexto = new QuabeRoDataContext())
                Assert.Equal(new[] { ("LIVRE", 0), ("OCUPADA", 11) }, contexto.Mesa.OrderBy(m => m.Handle).ToList().Select(m => (m.Status, m.HandlePedido ?? 0)));
        }

        [Fact]
        public void Visao_Do_Garcom_Mostra_Os_Itens_Da_Mesa_Aos_Seus_Precos()
        {
            var salvo = Post("api/pedido/Salvar", new[]
            {
                new { NumeroMesa = "3", HandleGarcom = 7, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 1m, Valor = 42.5m },
                new { NumeroMesa = "3", HandleGarcom = 7, HandleItem = 52, DescricaoItem = "REFRIGERANTE", Quantidade = 2m, Valor = 6m }
            });
            Assert.True((bool)salvo["IsValid"], salvo.ToString());

            var pedido = Get("api/pedido?handleGarcom=7&numero=3&tipo=mesa");
            Assert.True((bool)pedido["IsValid"], pedido.ToString());
            Assert.Equal(new[] { 42.5m, 6m }, pedido["Data"].Select(l => (decimal)l["Valor"]));
        }

        [Fact]
        public void Sincronizacao_Traz_Os_Produtos_Com_Seus_Precos()
        {
            var sincronizado = Get("api/sincronizar?handleGarcom=7");
            Assert.True((bool)sincronizado["IsValid"], sincronizado.ToString());
            Assert.Equal(new[] { 42.5m, 6m }, sincronizado["Data"]["tabProduto"].OrderBy(p => (int)p["Handle"]).Select(p => (decimal)p["ValorUnitario"]));
        }
    }
}
