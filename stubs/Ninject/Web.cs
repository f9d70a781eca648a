// Stand-in for Ninject.Web.Common, Ninject.Web.Common.WebHost and the Web API dependency resolver
// (not the real libraries): keeps the application's kernel, gives one instance per HTTP request and
// disposes it when the request ends, and lets Web API build controllers from the kernel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http.Dependencies;
using Ninject.Infrastructure.Language;
using Ninject.Syntax;

namespace Ninject.Web.Common
{
    public static class RequestScopeExtensionMethod
    {
        /// <summary>One instance per HttpContext; without a request (tests, start) each Get builds a new one.</summary>
        public static IBindingInSyntax<T> InRequestScope<T>(this IBindingInSyntax<T> syntax) => syntax.InScope(_ => Ninject.Web.Common.WebHost.RequestScope.Current);
    }

    /// <summary>Keeps the kernel that the application creates for its whole lifetime.</summary>
    public class Bootstrapper
    {
        private static IKernel kernelInstance;

        public IKernel Kernel => kernelInstance;

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            if (kernelInstance != null)
                throw new InvalidOperationException("O Bootstrapper já foi iniciado.");
            kernelInstance = createKernelCallback();
        }

        public void ShutDown()
        {
            kernelInstance?.Dispose();
            kernelInstance = null;
        }
    }

    /// <summary>Disposes the objects of the request scope when each request ends.</summary>
    public sealed class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.EndRequest += (sender, e) => ScopeCache.Release(((HttpApplication)sender).Context);
        }

        public void Dispose() { }
    }

    /// <summary>Starts every IHttpModule bound in the kernel for each HttpApplication.</summary>
    public sealed class NinjectHttpModule : IHttpModule
    {
        private readonly List<IHttpModule> _modules = new List<IHttpModule>();

        public void Init(HttpApplication context)
        {
            var kernel = new Bootstrapper().Kernel;
            if (kernel == null)
                return;
            _modules.AddRange(kernel.GetAll<IHttpModule>());
            foreach (var module in _modules)
                module.Init(context);
        }

        public void Dispose()
        {
            foreach (var module in _modules)
                module.Dispose();
            _modules.Clear();
        }
    }

    /// <summary>
    /// Bound as IHttpModule by the applications; it would inject the HttpApplication's properties,
    /// and none of the callers' application classes has injected properties.
    /// </summary>
    public sealed class HttpApplicationInitializationHttpModule : IHttpModule
    {
        private readonly Func<IKernel> _lazyKernel;

        public HttpApplicationInitializationHttpModule(Func<IKernel> lazyKernel) { _lazyKernel = lazyKernel; }

        public void Init(HttpApplication context) { }

        public void Dispose() { }
    }
}

namespace Ninject.Web.Common.WebHost
{
    /// <summary>The HttpContext of the running request, the scope of InRequestScope bindings.</summary>
    public static class RequestScope
    {
        public static object Current => HttpContext.Current;
    }
}

namespace Ninject.WebApi.DependencyResolver
{
    /// <summary>Web API's resolver over the kernel: GetService answers null for what is not bound.</summary>
    public class NinjectDependencyScope : IDependencyScope
    {
        protected readonly IKernel Kernel;

        public NinjectDependencyScope(IKernel kernel) { Kernel = kernel; }

        public object GetService(Type serviceType) => Kernel.TryGet(serviceType);

        public IEnumerable<object> GetServices(Type serviceType) => Kernel.GetAll(serviceType).ToList();

        public void Dispose() { }
    }

    public class NinjectDependencyResolver : NinjectDependencyScope, IDependencyResolver
    {
        public NinjectDependencyResolver(IKernel kernel) : base(kernel) { }

        public IDependencyScope BeginScope() => new NinjectDependencyScope(Kernel);
    }
}
