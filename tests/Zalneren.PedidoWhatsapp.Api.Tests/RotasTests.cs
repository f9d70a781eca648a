using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using Xunit;
using Zalneren.PedidoWhatsapp.Api.App_Start;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    public class RotasTests
    {
        private static HttpResponseMessage Postar(HttpClient client, string rota, string json) =>
            client.PostAsync("http://localhost/" + rota, new StringContent(json, Encoding.UTF8, "application/json")).Result;

        /// <summary>The orders' database on the PostgreSQL stand-in, with the tables of the context's model, emptied.</summary>
        internal static void BancoVazio()
        {
            using (var contexto = new ApiDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("DELETE FROM CupomDesconto; DELETE FROM Bairro; DELETE FROM HorarioFuncionamento; DELETE FROM Filial");
            }
        }

        [Fact]
        public void Rotas_Leem_A_Loja_E_O_Cupom_Gravados_No_Banco()
        {
            BancoVazio();
            using (var contexto = new ApiDataContext())
            {
                var filial = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria", CnpjCpf = "11222333000181" };
                contexto.Filial.Add(filial);
                contexto.SaveChanges();
                contexto.CupomDesconto.Add(new CupomDesconto { HandleFilial = filial.Handle, Codigo = "DEZ", Plataforma = "WhatsApp", TipoCupom = "1", Valor = 10m, Ativo = 1, ValidadeInicial = DateTime.Today.AddDays(-1), ValidadeFinal = DateTime.Today.AddDays(1) });
                contexto.CupomDesconto.Add(new CupomDesconto { HandleFilial = filial.Handle, Codigo = "VELHO", Plataforma = "WhatsApp", TipoCupom = "1", Valor = 5m, Ativo = 1, ValidadeInicial = DateTime.Today.AddDays(-9), ValidadeFinal = DateTime.Today.AddDays(-2) });
                contexto.Bairro.Add(new Bairro { HandleFilial = filial.Handle, Nome = "Centro", Valor = 5m, Plataforma = "WhatsApp" });
                contexto.HorarioFuncionamento.Add(new HorarioFuncionamento { HandleFilial = filial.Handle, DiaSemana = (int)DateTime.Now.DayOfWeek, Abre = new DateTime(1900, 1, 1, 18, 0, 0), Fecha = new DateTime(1900, 1, 1, 23, 30, 0), Ativo = true });
                contexto.Filial.Add(new Filial { Nome = "Lanches", NomeSite = "lanches" });
                contexto.SaveChanges();
            }

            // The application's own start pieces: its routes and settings, and its kernel bindings.
            var kernel = new StandardKernel();
            NinjectWebCommon.RegisterServices(kernel);
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);

            using (var client = new HttpClient(new HttpServer(config)))
            {
                // The shop by its site name, with today's opening hours and its neighbourhoods; a shop with no hours for today is refused.
                string loja = Postar(client, "api/Whats/GetBySiteNameHome", "{\"SiteName\":\"pizzaria\"}").Content.ReadAsStringAsync().Result;
                Assert.True(loja.Contains("\"Nome\":\"Pizzaria\"") && loja.Contains("\"Abre\":\"18:00\"") && loja.Contains("\"Nome\":\"Centro\""), loja);
                Assert.Contains("Não existe Horário de funcionamento", Postar(client, "api/Whats/GetBySiteNameHome", "{\"SiteName\":\"lanches\"}").Content.ReadAsStringAsync().Result);

                string cupom = Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"Pizzaria\",\"Cupom\":\"DEZ\"}").Content.ReadAsStringAsync().Result;
                Assert.Contains("\"Codigo\":\"DEZ\"", cupom);
                Assert.Contains("Cupom Expirado!", Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"pizzaria\",\"Cupom\":\"VELHO\"}").Content.ReadAsStringAsync().Result);
                Assert.Contains("Empresa não foi encontrada", Postar(client, "api/Whats/GetCupom", "{\"SiteName\":\"outra\",\"Cupom\":\"DEZ\"}").Content.ReadAsStringAsync().Result);

                // Actions are POST only, and the [Authorize] controllers refuse a caller without sign-in.
                Assert.Equal(HttpStatusCode.MethodNotAllowed, client.GetAsync("http://localhost/api/Whats/GetBySiteName").Result.StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, Postar(client, "api/Bairro/GetAll", "{\"SiteName\":\"loja\"}").StatusCode);
            }
        }
    }
}
