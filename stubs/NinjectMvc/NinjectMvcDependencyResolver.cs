// Stand-in for Ninject's MVC integration (not the real library): started before the application
// (WebActivatorEx), it makes MVC ask the kernel of Ninject.Web.Common's Bootstrapper for controllers
// and their constructor arguments. Until a kernel exists, MVC's own defaults apply.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Ninject.Web.Common;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Ninject.Web.Mvc.NinjectMvcDependencyResolver), "Start")]

namespace Ninject.Web.Mvc
{
    public class NinjectMvcDependencyResolver : IDependencyResolver
    {
        public static void Start()
        {
            DependencyResolver.SetResolver(new NinjectMvcDependencyResolver());
        }

        public object GetService(Type serviceType)
        {
            return new Bootstrapper().Kernel?.TryGet(serviceType);
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return new Bootstrapper().Kernel?.GetAll(serviceType) ?? Enumerable.Empty<object>();
        }
    }
}
