using System;
using System.Web;

using Microsoft.Web.Infrastructure.DynamicModuleHelper;

using Ninject;
using Ninject.Web.Common;
using Ninject.Web.Common.WebHost;

using Zalneren.PedidoWhatsapp.Admin.DataLayer.Contexto;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;

using WebActivatorEx;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Zalneren.PedidoWhatsapp.Admin.Portal.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethod(typeof(Zalneren.PedidoWhatsapp.Admin.Portal.App_Start.NinjectWebCommon), "Stop")]

namespace Zalneren.PedidoWhatsapp.Admin.Portal.App_Start
{
    public static class NinjectWebCommon 
    {
        private static readonly Bootstrapper bootstrapper = new Bootstrapper();

        /// <summary>
        /// Starts the application
        /// </summary>
        public static void Start() 
        {
            DynamicModuleUtility.RegisterModule(typeof(OnePerRequestHttpModule));
            DynamicModuleUtility.RegisterModule(typeof(NinjectHttpModule));
            bootstrapper.Initialize(CreateKernel);
        }
        
        /// <summary>
        /// Stops the application.
        /// </summary>
        public static void Stop()
        {
            bootstrapper.ShutDown();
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

                // Resolve a instancia do DataContext do Entity Framework na requisição
                kernel.Bind<DataContext>().ToSelf().InRequestScope();

                // Registra as dependências de cada camada do sistema
                RegisterServices(kernel);

                return kernel;
            }
            catch
            {
                kernel.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Load your modules or register your services here!
        /// </summary>
        /// <param name="kernel">The kernel.</param>
        private static void RegisterServices(IKernel kernel)
        {
            // Registra somente implementações que estão utilizando o BusinessLayer
            // Ou seja, Camada do MVC -> Camada de Negócios -> Camada de Dados
            kernel
                .Bind(typeof(ILayerModel<>))
                .To(typeof(BusinessLayerModel<>));
        }        
    }
}
