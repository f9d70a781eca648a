using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using Xunit;
using Zalneren.PedidoWhatsapp.Api.App_Start;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    public class AlteracaoTests
    {
        [Fact]
        public void Bairro_Alterado_Pela_Api_Grava_O_Valor_E_Segue_Com_Sua_Descricao()
        {
            RotasTests.BancoVazio();
            using (var contexto = new ApiDataContext())
            {
                contexto.Database.ExecuteSqlCommand("DELETE FROM Cidade");
                var filial = new Filial { Nome = "Pizzaria", NomeSite = "pizzaria" };
                contexto.Filial.Add(filial);
                contexto.SaveChanges();
                var cidade = new Cidade { HandleFilial = filial.Handle, Nome = "Maringa", UF = "PR", HandleTrade = 40 };
                contexto.Cidade.Add(cidade);
                contexto.SaveChanges();
                contexto.Bairro.Add(new Bairro { HandleFilial = filial.Handle, HandleCidade = cidade.Handle, Nome = "Centro", Valor = 5m, HandleTrade = 8, Plataforma = "WhatsApp" });
                contexto.Usuario.Add(new Usuario { Login = "gerente", Senha = "202CB962AC59075B964B07152D234B70", Role = "Administrador", Ativo = true });
                contexto.SaveChanges();
            }

            // The API served in memory from its own start pieces, as RotasTests serves it.
            var kernel = new StandardKernel();
            NinjectWebCommon.RegisterServices(kernel);
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                var token = (string)JObject.Parse(client.PostAsync("http://localhost/token", new FormUrlEncodedContent(new[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("grant_type", "password"),
                    new System.Collections.Generic.KeyValuePair<string, string>("username", "gerente"),
                    new System.Collections.Generic.KeyValuePair<string, string>("password", "123") })).Result.Content.ReadAsStringAsync().Result)["access_token"];
                JObject Postar(string rota, JObject corpo)
                {
                    var requisicao = new HttpRequestMessage(HttpMethod.Post, "http://localhost/" + rota) { Content = new StringContent(corpo.ToString(), Encoding.UTF8, "application/json") };
                    requisicao.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
                    var resposta = client.SendAsync(requisicao).Result;
                    Assert.True(resposta.IsSuccessStatusCode, resposta.Content.ReadAsStringAsync().Result);
                    return JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
                }

                // The neighbourhood as the client sends it, its read-only Descricao included.
                var bairro = new JObject { ["Nome"] = "Centro", ["Valor"] = 7.5m, ["HandleTrade"] = 8, ["Plataforma"] = "WhatsApp", ["Descricao"] = "Centro|Maringa", ["Cidade"] = new JObject { ["HandleTrade"] = 40 } };
                var alterado = Postar("api/Bairro/Update", new JObject { ["SiteName"] = "pizzaria", ["HandleTrade"] = 8, ["Entity"] = bairro });
                Assert.True((bool)alterado["IsValid"], alterado.ToString());

                using (var contexto = new ApiDataContext())
                    Assert.Equal(7.5m, contexto.Bairro.Single().Valor);
                var lido = Postar("api/Bairro/GetByHandleTrade", new JObject { ["SiteName"] = "pizzaria", ["HandleTrade"] = 8 });
                Assert.Equal("Centro|Maringa", (string)lido["Data"]["Descricao"]);
            }
        }
    }
}
