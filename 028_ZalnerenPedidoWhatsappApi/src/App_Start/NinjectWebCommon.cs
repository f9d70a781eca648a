using System;
using System.Web;
using System.Web.Http;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using Ninject;
using Ninject.Syntax;
using Ninject.Web.Common;
using Ninject.WebApi.DependencyResolver;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Negocio;
using Zalneren.PedidoWhatsapp.Api.Negocio.Interface;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Zalneren.PedidoWhatsapp.Api.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethodAttribute(typeof(Zalneren.PedidoWhatsapp.Api.App_Start.NinjectWebCommon), "Stop")]

namespace Zalneren.PedidoWhatsapp.Api.App_Start
{
    /// <summary>
    /// Builds the controllers' repositories and business objects from one kernel; one ApiDataContext per request.
    /// </summary>
    public static class NinjectWebCommon
    {
        private static readonly Bootstrapper bootstrapper = new Bootstrapper();

        public static void Start()
        {
            DynamicModuleUtility.RegisterModule(typeof(OnePerRequestHttpModule));
            DynamicModuleUtility.RegisterModule(typeof(NinjectHttpModule));
            bootstrapper.Initialize(CreateKernel);
        }

        public static void Stop()
        {
            bootstrapper.ShutDown();
        }

        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            try
            {
                kernel.Bind<Func<IKernel>>().ToMethod(ctx => () => new Bootstrapper().Kernel);
                kernel.Bind<IHttpModule>().To<HttpApplicationInitializationHttpModule>();
                kernel.Bind<ApiDataContext>().ToSelf().InRequestScope();

                GlobalConfiguration.Configuration.DependencyResolver = new NinjectDependencyResolver(kernel);

                RegisterServices(kernel);

                return kernel;
            }
            catch
            {
                kernel.Dispose();
                throw;
            }
        }

        public static void RegisterServices(IBindingRoot kernel)
        {
            kernel.Bind(typeof(IRepository<>)).To(typeof(Repository<>));

            kernel.Bind<IFilialBo>().To<FilialBo>();
            kernel.Bind<IGrupo2Bo>().To<Grupo2Bo>();
            kernel.Bind<IGrupoFilialBo>().To<GrupoFilialBo>();
            kernel.Bind<IItemBo>().To<ItemBo>();
            kernel.Bind<ITesteBo>().To<TesteBo>();
            kernel.Bind<IUsuarioBo>().To<UsuarioBo>();
        }
    }
}
