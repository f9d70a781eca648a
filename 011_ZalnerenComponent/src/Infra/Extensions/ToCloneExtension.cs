using System.Reflection;

namespace Zalneren.Component.Infra.Extensions
{
    public static class ToCloneExtension
    {
        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// A shallow copy: a new object with the same field values, so setting a property of the
        /// copy leaves the original as it was, while referenced objects are shared.
        /// </summary>
        public static T ToClone<T>(this T objeto) where T : class
        {
            return (T)memberwiseClone.Invoke(objeto, null);
        }
    }
}
