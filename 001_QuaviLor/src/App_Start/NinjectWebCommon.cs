/*
 * Wires Ninject dependency injection into the ASP.NET application. The assembly attributes make
 * WebActivatorEx run Start before the application starts and Stop when it shuts down. Start
 * registers the per-request and Ninject HTTP modules, then passes CreateKernel to the shared
 * Bootstrapper. CreateKernel builds a StandardKernel, binds both data contexts to request scope,
 * installs the kernel as Web API's dependency resolver and adds the repository and business
 * bindings from NinjectWebCommonCustom. If any binding step throws, the kernel is disposed and the
 * exception propagates.
 */
using QuaviLor.Contexto;
using QuaviLor.Negocio.Cartoes;
using QuaviLor.Negocio.Configuracoes;
using QuaviLor.Negocio.Etiquetas;
using QuaviLor.Negocio.Filiais;
using QuaviLor.Negocio.Mesas;
using QuaviLor.Negocio.Pedidos;
using QuaviLor.Negocio.Usuarios;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using Ninject;
using Ninject.Activation;
using Ninject.Syntax;
using Ninject.Web.Common;
using Ninject.WebApi.DependencyResolver;
using System;
using System.Runtime;
using System.Web;
using System.Web.Http;
using System.Web.Http.Dependencies;
using QuaviLor.Infra;
using WebActivatorEx;
using QuaviLor.Negocio.Pessoas;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(QuaviLor.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethodAttribute(typeof(QuaviLor.App_Start.NinjectWebCommon), "Stop")]

namespace QuaviLor.App_Start
{

    public static class NinjectWebCommonCustom
    {
        public static void RegisterServices(IBindingRoot kernel)
        {
            // Open generic binding: a request for IRepository<Pedido>, or any other closed type,
            // yields Repository<Pedido>, so no per-entity binding is needed.
            kernel.Bind(typeof(IRepository<>))
                    .To(typeof(Repository<>));

            kernel.Bind(typeof(IRepositoryReadOnly<>))
                    .To(typeof(RepositoryReadOnly<>));

            // No scope is given, so Ninject's default transient scope creates a new business
            // object on each resolution; each interface has exactly one binding, and a second one
            // for the same interface would make resolution ambiguous.
            kernel.Bind<ICartaoBo>().To<CartaoBo>();
            kernel.Bind<IConfiguracaoBo>().To<ConfiguracaoBo>();
            kernel.Bind<IEtiquetaBo>().To<EtiquetaBo>();
            kernel.Bind<IFilialBo>().To<FilialBo>();
            kernel.Bind<IMesaBo>().To<MesaBo>();
            kernel.Bind<IPedidoBo>().To<PedidoBo>();
            kernel.Bind<IPessoaBo>().To<PessoaBo>();
            kernel.Bind<IUsuarioBo>().To<UsuarioBo>();
            kernel.Bind<IPagamentoBo>().To<PagamentoBo>();
            kernel.Bind<IPagamentoTotalBo>().To<PagamentoTotalBo>();
            kernel.Bind<IPagamentoCreditoBo>().To<PagamentoCreditoBo>();
            kernel.Bind<ICaixaBo>().To<CaixaBo>();
        }
    }


    internal static class NinjectWebCommon
    {
        /// <summary>
        /// One Bootstrapper instance is shared so that Stop shuts down the same kernel that Start
        /// initialized.
        /// </summary>
        private static readonly Bootstrapper Bootstrapper = new Bootstrapper();

        /// <summary>
        /// Starts the application
        /// </summary>
        public static void Start()
        {
            // DynamicModuleUtility.RegisterModule only works before the application starts, which
            // is why Start is run through PreApplicationStartMethod; OnePerRequestHttpModule
            // releases request-scoped objects when each request ends.
            DynamicModuleUtility.RegisterModule(typeof(OnePerRequestHttpModule));
            DynamicModuleUtility.RegisterModule(typeof(NinjectHttpModule));
            Bootstrapper.Initialize(CreateKernel);
        }

        /// <summary>
        /// Stops the application.
        /// </summary>
        public static void Stop()
        {
            Bootstrapper.ShutDown();
        }

        /// <summary>
        /// Creates the kernel that will manage your application.
        /// </summary>
        /// <returns>The created kernel.</returns>
        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            try
            {
                kernel.Bind<Func<IKernel>>().ToMethod(ctx => () => new Bootstrapper().Kernel);
                kernel.Bind<IHttpModule>().To<HttpApplicationInitializationHttpModule>();

                // InRequestScope gives one context instance per HTTP request, shared by every
                // object resolved within that request and released when it ends.
                kernel.Bind<QuabeRoDataContext>().ToSelf().InRequestScope();
                kernel.Bind<QuabeRoDataContextReadOnly>().ToSelf().InRequestScope();

                GlobalConfiguration.Configuration.DependencyResolver = new NinjectDependencyResolver(kernel);

                NinjectWebCommonCustom.RegisterServices(kernel);

                return kernel;
            }
            catch
            {
                // Disposing releases the partly configured kernel; the bare throw keeps the
                // original stack trace.
                kernel.Dispose();
                throw;
            }
        }
    }
}
