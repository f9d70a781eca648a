using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using Hangfire;
using Hangfire.InMemory;
using Hangfire.Storage;
using Newtonsoft.Json.Linq;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using System.Data.Entity.Infrastructure;
using TaskManager.Api;
using TaskManager.Api.Contexto;
using TaskManager.Api.Infra;
using TaskManager.Api.Infra.Util;
using TaskManager.Api.Models;
using TaskManager.Api.Negocio.Job;
using Xunit;

namespace Zalneren.TaskManager.Tests
{
    /// <summary>
    /// The API as Global.asax starts it (WebApiConfig.Register and its kernel), served in memory, its
    /// users read from its database.
    /// </summary>
    public class ApiTests : IDisposable
    {
        private readonly HttpServer servidor;
        private readonly HttpClient cliente;

        public ApiTests()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // The users in the API's database on the PostgreSQL stand-in, its tables made from the context's model.
            using (var contexto = new ApiDataContext())
            {
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                contexto.Database.ExecuteSqlCommand("DELETE FROM Usuario");
                contexto.Usuario.Add(new Usuario { Login = "admin ", Senha = Crypto.Encrypt("123"), Role = "Administrador" });
                contexto.Usuario.Add(new Usuario { Login = "caixa", Senha = Crypto.Encrypt("456"), Role = "Operador" });
                contexto.SaveChanges();
            }
            config.DependencyResolver = new NinjectDependencyResolver(WebApiConfig.CriarKernel());

            servidor = new HttpServer(config);
            cliente = new HttpClient(servidor) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            cliente.Dispose();
            servidor.Dispose();
        }

        private HttpResponseMessage PedirToken(string login, string senha)
        {
            return cliente.PostAsync("token", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["grant_type"] = "password", ["username"] = login, ["password"] = senha
            })).Result;
        }

        private HttpResponseMessage Postar(string rota, string token, object corpo)
        {
            var requisicao = new HttpRequestMessage(HttpMethod.Post, rota)
            {
                Content = new StringContent(JObject.FromObject(corpo).ToString(), Encoding.UTF8, "application/json")
            };
            if (token != null) requisicao.Headers.Authorization = new AuthenticationHeaderValue("bearer", token);
            return cliente.SendAsync(requisicao).Result;
        }

        private string Token(string login, string senha)
        {
            return (string)JObject.Parse(PedirToken(login, senha).Content.ReadAsStringAsync().Result)["access_token"];
        }

        [Fact]
        public void Rotas_Exigem_Token_E_Acoes_Do_Cadastro_O_Papel_Administrador()
        {
            Assert.Equal(HttpStatusCode.Unauthorized, Postar("api/Usuario/GetAll", null, new { }).StatusCode);

            var negado = PedirToken("admin", "errada");
            Assert.Equal(HttpStatusCode.BadRequest, negado.StatusCode);
            Assert.Equal("invalid_grant", (string)JObject.Parse(negado.Content.ReadAsStringAsync().Result)["error"]);

            Assert.Equal(HttpStatusCode.Unauthorized, Postar("api/Usuario/GetAll", Token("caixa", "456"), new { }).StatusCode);

            var resposta = Postar("api/Usuario/GetAll", Token("ADMIN", "123"), new { });
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            var retorno = JObject.Parse(resposta.Content.ReadAsStringAsync().Result);
            Assert.True((bool)retorno["IsValid"]);
            Assert.Equal(new[] { "admin ", "caixa" }, retorno["Data"].Select(u => (string)u["Login"]).OrderBy(l => l));
        }

        [Fact]
        public void Update_Grava_O_Usuario_Com_Outros_Na_Tabela()
        {
            long handle;
            using (var contexto = new ApiDataContext())
                handle = contexto.Usuario.Single(u => u.Login == "caixa").Handle;
            var entidade = new JObject { ["Handle"] = handle, ["Login"] = "caixa", ["Senha"] = Crypto.Encrypt("456"), ["Nome"] = "Caixa 2", ["Role"] = "Operador" };

            var retorno = JObject.Parse(Postar("api/Usuario/Update", Token("admin", "123"), new { Handle = handle, Entity = entidade.ToString() }).Content.ReadAsStringAsync().Result);

            Assert.True((bool)retorno["IsValid"], (string)retorno["Message"]);
            using (var contexto = new ApiDataContext())
                Assert.Equal("Caixa 2", contexto.Usuario.Single(u => u.Handle == handle).Nome);
        }

        [Fact]
        public void EnviarCobrancaJob_Enfileira_O_Envio_Das_Cobrancas_Da_Chave()
        {
            JobStorage.Current = new InMemoryStorage();

            var resposta = Postar("api/Task/EnviarCobrancaJob", Token("caixa", "456"), new { ChaveWhatsappBot = "77" });

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.True((bool)JObject.Parse(resposta.Content.ReadAsStringAsync().Result)["IsValid"]);
            var job = JobStorage.Current.GetMonitoringApi().EnqueuedJobs("default", 0, 10).Single().Value.Job;
            Assert.Equal("EnviarCobrancaBot", job.Method.Name);
            Assert.Equal("77", job.Args.Single());
        }

        [Fact]
        public void StartJob_Enfileira_A_Tarefa_E_StopJob_Remove_A_Recorrente()
        {
            JobStorage.Current = new InMemoryStorage();
            RecurringJob.AddOrUpdate("JobWriterTest", () => new ClassWrite().Write("Teste Cron"), Cron.Minutely());

            Assert.True((bool)JObject.Parse(Postar("api/Task/StartJob", Token("caixa", "456"), new { }).Content.ReadAsStringAsync().Result)["IsValid"]);
            var job = JobStorage.Current.GetMonitoringApi().EnqueuedJobs("default", 0, 10).Single().Value.Job;
            Assert.Equal(typeof(ClassWrite), job.Type);

            var parar = new HttpRequestMessage(HttpMethod.Get, "api/Task/StopJob");
            parar.Headers.Authorization = new AuthenticationHeaderValue("bearer", Token("caixa", "456"));
            Assert.Equal(HttpStatusCode.NoContent, cliente.SendAsync(parar).Result.StatusCode);
            using (var conexao = JobStorage.Current.GetConnection())
                Assert.Empty(conexao.GetRecurringJobs());
        }
    }
}
