// Stand-in for Ninject (not the real library): a small working container with the members that
// the web parts call. Bindings are kept per service type; open generic bindings are closed on
// request; a concrete class without a binding is built through its constructor with most parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using Ninject.Activation;
using Ninject.Infrastructure.Language;
using Ninject.Syntax;

namespace Ninject
{
    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message) { }
    }

    public interface IKernel : IBindingRoot, IDisposable
    {
        object Get(Type service);
        object TryGet(Type service);
        IEnumerable<object> GetAll(Type service);
    }

    public static class ResolutionExtensions
    {
        public static T Get<T>(this IKernel kernel) => (T)kernel.Get(typeof(T));
        public static T TryGet<T>(this IKernel kernel) => (T)kernel.TryGet(typeof(T));
        public static IEnumerable<T> GetAll<T>(this IKernel kernel) => kernel.GetAll(typeof(T)).Cast<T>();
    }

    public class StandardKernel : IKernel
    {
        private readonly List<Binding> _bindings = new List<Binding>();
        private readonly object _sync = new object();

        public IBindingToSyntax<T> Bind<T>() => new BindingBuilder<T>(Add(typeof(T)));

        public IBindingToSyntax<object> Bind(Type service) => new BindingBuilder<object>(Add(service));

        private Binding Add(Type service)
        {
            var binding = new Binding(service);
            lock (_sync) _bindings.Add(binding);
            return binding;
        }

        public object Get(Type service)
        {
            var instance = TryGet(service);
            if (instance == null)
                throw new ActivationException("Nenhum binding para " + service.FullName + ".");
            return instance;
        }

        public object TryGet(Type service)
        {
            var found = Find(service);
            if (found.Count > 1)
                throw new ActivationException("Mais de um binding para " + service.FullName + ".");
            if (found.Count == 1)
                return Resolve(found[0], service);
            if (service.IsInterface || service.IsAbstract || service.IsGenericTypeDefinition
                || service.IsPrimitive || service == typeof(string) || service.IsValueType)
                return null;
            return Activate(service);
        }

        public IEnumerable<object> GetAll(Type service) => Find(service).Select(b => Resolve(b, service)).ToList();

        private List<Binding> Find(Type service)
        {
            lock (_sync)
            {
                var found = _bindings.Where(b => b.Service == service).ToList();
                if (found.Count == 0 && service.IsGenericType)
                    found = _bindings.Where(b => b.Service == service.GetGenericTypeDefinition()).ToList();
                return found;
            }
        }

        private object Resolve(Binding binding, Type requested)
        {
            var scope = binding.ScopeCallback?.Invoke();
            if (scope == null)
                return Create(binding, requested);
            lock (_sync)
            {
                var cache = ScopeCache.For(scope);
                var key = Tuple.Create(binding, requested);
                if (!cache.TryGetValue(key, out var instance))
                {
                    instance = Create(binding, requested);
                    cache[key] = instance;
                }
                return instance;
            }
        }

        private object Create(Binding binding, Type requested)
        {
            if (binding.Method != null)
                return binding.Method(new Context(this, requested));
            var target = binding.Target ?? requested;
            if (target.IsGenericTypeDefinition)
                target = target.MakeGenericType(requested.GetGenericArguments());
            return Activate(target);
        }

        private object Activate(Type type)
        {
            var constructor = type.GetPublicConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null)
                throw new ActivationException("Sem construtor público em " + type.FullName + ".");
            var arguments = constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }

        public void Dispose()
        {
            lock (_sync)
            {
                foreach (var binding in _bindings)
                    ScopeCache.Release(binding);
                _bindings.Clear();
            }
        }

        private sealed class Context : IContext
        {
            public Context(IKernel kernel, Type service) { Kernel = kernel; Service = service; }
            public IKernel Kernel { get; }
            public Type Service { get; }
        }
    }
}

namespace Ninject.Activation
{
    /// <summary>What a ToMethod callback receives.</summary>
    public interface IContext
    {
        IKernel Kernel { get; }
        Type Service { get; }
    }
}

namespace Ninject.Infrastructure.Language
{
    using System.Reflection;

    internal static class ExtensionsForType
    {
        public static ConstructorInfo[] GetPublicConstructors(this Type type) => type.GetConstructors(BindingFlags.Public | BindingFlags.Instance);
    }

    /// <summary>Instances kept per scope object (the binding for singletons, the HttpContext per request).</summary>
    internal static class ScopeCache
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<object, object>> Caches =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<object, object>>();

        public static Dictionary<object, object> For(object scope) => Caches.GetValue(scope, _ => new Dictionary<object, object>());

        /// <summary>Disposes what was created for the scope and forgets it.</summary>
        public static void Release(object scope)
        {
            if (!Caches.TryGetValue(scope, out var cache))
                return;
            Caches.Remove(scope);
            foreach (var disposable in cache.Values.OfType<IDisposable>())
                disposable.Dispose();
        }
    }
}
