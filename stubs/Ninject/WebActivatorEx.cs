// Stand-in for WebActivatorEx (not the real library): the web application's assembly attributes
// name a start and a stop method; ActivationManager, started by ASP.NET before the application
// (System.Web.PreApplicationStartMethod on this assembly), runs the start methods of every assembly
// in bin and the stop methods when the application domain unloads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    public abstract class BaseActivationMethodAttribute : Attribute
    {
        protected BaseActivationMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; }
        public string MethodName { get; }
        public int Order { get; set; }

        public void InvokeMethod()
        {
            var method = Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                throw new ArgumentException("Método estático " + MethodName + " não encontrado em " + Type.FullName + ".");
            method.Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ApplicationShutdownMethodAttribute : BaseActivationMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    public static class ActivationManager
    {
        private static bool started;

        public static void Run()
        {
            if (started)
                return;
            started = true;
            var assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>().ToList();
            Invoke<PreApplicationStartMethodAttribute>(assemblies);
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Invoke<ApplicationShutdownMethodAttribute>(assemblies);
        }

        private static void Invoke<T>(IEnumerable<Assembly> assemblies) where T : BaseActivationMethodAttribute
        {
            foreach (var attribute in assemblies.SelectMany(a => a.GetCustomAttributes<T>()).OrderBy(a => a.Order))
                attribute.InvokeMethod();
        }
    }
}
