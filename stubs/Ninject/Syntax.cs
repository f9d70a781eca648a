// Stand-in for Ninject's binding syntax (not the real library): Bind<T>().To<U>() / To(Type) /
// ToSelf / ToConstant / ToMethod, then InSingletonScope / InTransientScope / InScope.
using System;
using Ninject.Activation;

namespace Ninject.Syntax
{
    public interface IBindingRoot
    {
        IBindingToSyntax<T> Bind<T>();
        IBindingToSyntax<object> Bind(Type service);
    }

    public interface IBindingToSyntax<T>
    {
        IBindingInSyntax<T> To<TImplementation>() where TImplementation : T;
        IBindingInSyntax<T> To(Type implementation);
        IBindingInSyntax<T> ToSelf();
        IBindingInSyntax<T> ToConstant(T value);
        IBindingInSyntax<T> ToMethod(Func<IContext, T> method);
    }

    public interface IBindingInSyntax<T>
    {
        IBindingInSyntax<T> InScope(Func<IContext, object> scope);
        IBindingInSyntax<T> InSingletonScope();
        IBindingInSyntax<T> InTransientScope();
    }
}

namespace Ninject
{
    using Ninject.Syntax;

    internal sealed class Binding
    {
        public Binding(Type service) { Service = service; }
        public Type Service { get; }
        public Type Target { get; set; }
        public Func<IContext, object> Method { get; set; }
        public Func<object> ScopeCallback { get; set; }
    }

    internal sealed class BindingBuilder<T> : IBindingToSyntax<T>, IBindingInSyntax<T>
    {
        private readonly Binding _binding;

        public BindingBuilder(Binding binding) { _binding = binding; }

        public IBindingInSyntax<T> To<TImplementation>() where TImplementation : T => To(typeof(TImplementation));

        public IBindingInSyntax<T> To(Type implementation) { _binding.Target = implementation; return this; }

        public IBindingInSyntax<T> ToSelf() => To(_binding.Service);

        public IBindingInSyntax<T> ToConstant(T value)
        {
            _binding.Method = _ => value;
            return this;
        }

        public IBindingInSyntax<T> ToMethod(Func<IContext, T> method)
        {
            _binding.Method = ctx => method(ctx);
            return this;
        }

        public IBindingInSyntax<T> InScope(Func<IContext, object> scope)
        {
            _binding.ScopeCallback = () => scope(null);
            return this;
        }

        public IBindingInSyntax<T> InSingletonScope()
        {
            var binding = _binding;
            _binding.ScopeCallback = () => binding;
            return this;
        }

        public IBindingInSyntax<T> InTransientScope()
        {
            _binding.ScopeCallback = null;
            return this;
        }
    }
}
