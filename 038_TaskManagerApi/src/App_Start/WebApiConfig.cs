using System.Web.Http;
using Ninject;
using Ninject.Web.Common;
using Ninject.WebApi.DependencyResolver;
using TaskManager.Api.Contexto;
using TaskManager.Api.Infra;
using TaskManager.Api.Negocio;
using TaskManager.Api.Negocio.Interface;

namespace TaskManager.Api
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.DependencyResolver = new NinjectDependencyResolver(CriarKernel());

            config.MessageHandlers.Add(new TokenHandler((escopo, login, senha) => ((IUsuarioBo)escopo.GetService(typeof(IUsuarioBo))).Get(login, senha)?.Role));

            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute("Token", "token");
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}/{id}", new { id = RouteParameter.Optional });
        }

        public static IKernel CriarKernel()
        {
            // One data context of each database per request, shared by its repositories.
            var kernel = new StandardKernel();
            kernel.Bind<ApiDataContext>().ToSelf().InRequestScope();
            kernel.Bind<ApiDataContextTrade>().ToSelf().InRequestScope();
            kernel.Bind(typeof(IRepository<>)).To(typeof(Repository<>));
            kernel.Bind(typeof(IRepositoryTrade<>)).To(typeof(RepositoryTrade<>));
            kernel.Bind<IUsuarioBo>().To<UsuarioBo>();
            return kernel;
        }
    }
}
