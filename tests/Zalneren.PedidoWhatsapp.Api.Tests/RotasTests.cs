using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using Xunit;
using Zalneren.PedidoWhatsapp.Api.App_Start;

namespace Zalneren.PedidoWhatsapp.Api.Tests
{
    public class RotasTests
    {
        private static HttpResponseMessage Postar(HttpClient client, string rota, string json) =>
            client.PostAsync("http://localhost/" + rota, new StringContent(json, Encoding.UTF8, "application/json")).Result;

        [Fact]
        public void Rotas_Respondem_Com_Json_Pelo_Kernel_Da_Aplicacao()
        {
            // The application's own start pieces: its routes and settings, and its kernel bindings.
            var kernel = new StandardKernel();
            NinjectWebCommon.RegisterServices(kernel);
            var config = new HttpConfiguration { IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always };
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(kernel);

            using (var client = new HttpClient(new HttpServer(config)))
            {
                // The controller is built with its repositories; with no SQL Server the query fails on open.
                var resposta = Postar(client, "api/Whats/GetBySiteName", "{\"SiteName\":\"loja\"}");
                string corpo = resposta.Content.ReadAsStringAsync().Result;
                Assert.Equal(HttpStatusCode.InternalServerError, resposta.StatusCode);
                Assert.Equal("application/json", resposta.Content.Headers.ContentType.MediaType);
                Assert.Contains("EntityException", corpo);

                // Actions are POST only, and the [Authorize] controllers refuse a caller without sign-in.
                Assert.Equal(HttpStatusCode.MethodNotAllowed, client.GetAsync("http://localhost/api/Whats/GetBySiteName").Result.StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, Postar(client, "api/Bairro/GetAll", "{\"SiteName\":\"loja\"}").StatusCode);
            }
        }
    }
}
