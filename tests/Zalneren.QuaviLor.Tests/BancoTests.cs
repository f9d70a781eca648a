using System;
using System.Data.Entity.Infrastructure;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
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
    /// <summary>The API as it starts (its routes and its kernel's repositories), on its database of the PostgreSQL stand-in.</summary>
    public class BancoTests
    {
        [Fact]
        public void Garcom_Entra_Com_A_Senha_E_Abre_A_Mesa_No_Banco()
        {
            using (var contexto = new QuabeRoDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("DELETE FROM FOODS_MESAS; DELETE FROM VENDEDORES");
                contexto.Garcom.Add(new Garcom { Handle = 7, Nome = "JOAO DA SILVA ", Apelido = "JOAO ", Senha = Crypto.Encrypt("1234", true), Fil_Handle = 1 });
                contexto.Mesa.Add(new Mesa { Handle = 3, Numero = "3", Status = "LIVRE", Ativo = true });
                contexto.SaveChanges();
            }

            var kernel = new StandardKernel();
            NinjectWebCommonCustom.RegisterServices(kernel);
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            using (var cliente = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") })
            {
                Func<string, object, JToken> post = (rota, corpo) => JToken.Parse(cliente.PostAsync(rota, new StringContent(JToken.FromObject(corpo).ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

                var login = post("api/garcom/Login", new { HandleGarcom = 7, Senha = "1234" });
                Assert.True((bool)login["IsValid"], login.ToString());
                Assert.Equal("JOAO", (string)login["Data"]["Apelido"]);
                Assert.Equal("Sua senha está incorreta!", (string)post("api/garcom/Login", new { HandleGarcom = 7, Senha = "4321" })["Msg"]);

                var mesa = post("api/mesa/iniciar", new { Numero = "3", HandleGarcom = 7 });
                Assert.True((bool)mesa["IsValid"], mesa.ToString());
                Assert.Equal("Número da mesa está inválido.", (string)post("api/mesa/iniciar", new { Numero = "99", HandleGarcom = 7 })["Msg"]);
            }
        }
    }
}
