using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Ninject;
using Ninject.WebApi.DependencyResolver;
using QuaviLor;
using QuaviLor.App_Start;
using QuaviLor.Infra;
using QuaviLor.Models;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// The API with its routes (WebApiConfig) and its bindings (NinjectWebCommonCustom), served in
    /// memory, with every repository reading and writing the test's BancoMemoria.
    /// </summary>
    public sealed class ApiMemoria : IDisposable
    {
        public readonly BancoMemoria Banco = new BancoMemoria();
        public readonly StandardKernel Kernel = new StandardKernel();
        private readonly HttpServer servidor;
        private readonly HttpClient cliente;

        public ApiMemoria()
        {
            NinjectWebCommonCustom.RegisterServices(Kernel);
            foreach (var entidade in typeof(BaseEntity).Assembly.GetTypes().Where(t => typeof(BaseEntity).IsAssignableFrom(t)))
            {
                var repositorio = typeof(RepositorioMemoria<>).MakeGenericType(entidade);
                Kernel.Bind(typeof(IRepository<>).MakeGenericType(entidade)).ToMethod(c => Activator.CreateInstance(repositorio, Banco));
                Kernel.Bind(typeof(IRepositoryReadOnly<>).MakeGenericType(entidade)).ToMethod(c => Activator.CreateInstance(repositorio, Banco));
            }

            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            config.DependencyResolver = new NinjectDependencyResolver(Kernel);
            servidor = new HttpServer(config);
            cliente = new HttpClient(servidor) { BaseAddress = new Uri("http://localhost/") };
        }

        public JToken Post(string rota, object corpo)
        {
            var resposta = cliente.PostAsync(rota, new StringContent(JToken.FromObject(corpo).ToString(), Encoding.UTF8, "application/json")).Result;
            return JToken.Parse(resposta.Content.ReadAsStringAsync().Result);
        }

        public JToken Get(string rota) => JToken.Parse(cliente.GetAsync(rota).Result.Content.ReadAsStringAsync().Result);

        public void Dispose()
        {
            cliente.Dispose();
            servidor.Dispose();
        }
    }
}
