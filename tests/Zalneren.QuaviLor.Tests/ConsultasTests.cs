using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using QuaviLor;
using QuaviLor.App_Start;
using QuaviLor.Contexto;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// The API's reports over Trade's orders, in the SQL they give as text: the order's conference (its date as
    /// dd/mm/yyyy) and the delivery chart (orders per deliveryman and hour), on Trade's database as BancoTests makes it.
    /// </summary>
    public class ConsultasTests : IDisposable
    {
        private readonly HttpClient cliente;

        public ConsultasTests()
        {
            var trade = new Configuration();
            trade.Configure(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config"));
            trade.AddAssembly("Zalneren.Entity");
            trade.SetProperty("connection.connection_string", System.Configuration.ConfigurationManager.ConnectionStrings["QuabeRoConectionString"].ConnectionString);
            new SchemaExport(trade).Create(false, true);
            using (var contexto = new QuabeRoDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("INSERT INTO SIG_FILIAIS (HANDLE, NOME, REDUZIDO) VALUES (1, 'MATRIZ', 'MTZ'); INSERT INTO ITENS (HANDLE, CODIGO, DESCRICAO) VALUES (50, '50', 'PIZZA');" +
                    " INSERT INTO ENTREGADOR (HANDLE, NOME) VALUES (1, 'ANA'), (2, 'BETO'); INSERT INTO TRANSPORTADORAS (HANDLE) VALUES (1);" +
                    " INSERT INTO G_PEDIDOS (HANDLE, NUMERO, CLI_NOME, DATA, FIL_HANDLE, I_DATA, I_HORA, ENTREGA_HANDLE, ENT_HANDLE, FOODS_DELIVERY, TRA_HANDLE, PREVISAO_MINUTOS) VALUES" +
                    " (11, 321, 'MARIA', '2026-03-05 19:40', 1, '2026-03-05', '1900-01-01 19:00', 4, 1, true, 1, 30), (21, 322, 'JOSE', '2026-03-05', 1, '2026-03-05', '1900-01-01 19:50', 4, 1, true, 1, 30)," +
                    " (31, 323, 'RITA', '2026-03-05', 1, '2026-03-05', '1900-01-01 20:05', 4, 2, true, 1, 30);" +
                    " INSERT INTO G_ITENS_PED (HANDLE, GPE_HANDLE, ITE_HANDLE, ITEM_DESCRICAO, ITEM_QUANT) VALUES (11, 11, 50, 'PIZZA', 1), (21, 11, 50, 'PIZZA', 2)");
            }

            var kernel = new StandardKernel();
            NinjectWebCommonCustom.RegisterServices(kernel);
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            cliente = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose() => cliente.Dispose();

        private JToken Get(string rota) => JToken.Parse(cliente.GetAsync(rota).Result.Content.ReadAsStringAsync().Result);

        [Fact]
        public void Conferencia_Do_Pedido_Traz_A_Data_Como_Dia_Mes_Ano_E_Os_Itens_Somados()
        {
            var conferencia = Get("api/pedido/InfoPedidoConferencia?handlePedido=11");
            Assert.True((bool?)conferencia["IsValid"] == true, conferencia.ToString());
            Assert.Equal(new object[] { 321, "MARIA", "05/03/2026", "MTZ" },
                new object[] { (int)conferencia["Data"]["Numero"], (string)conferencia["Data"]["Pessoa"], (string)conferencia["Data"]["Data"], (string)conferencia["Data"]["Filial"] });
            Assert.Equal(3m, (decimal)conferencia["Data"]["Itens"].Single()["Quantidade"]);
        }

        [Fact]
        public void Grafico_Da_Entrega_Conta_Os_Pedidos_Por_Entregador_E_Hora()
        {
            var grafico = Get("api/entregas/grafico?handleEntrega=4");
            Assert.True((bool?)grafico["IsValid"] == true, grafico.ToString());
            Assert.Equal(new[] { 19, 20 }, grafico["Data"]["categorias"].Select(h => (int)h));
            Assert.Equal(new[] { "ANA 2,0", "BETO 0,1" }, grafico["Data"]["series"].Select(s => s["Entregador"] + " " + string.Join(",", s["Quantidade"].Select(q => (int)q))).OrderBy(s => s));
        }
    }
}
