/*
 * Returns the Value of the first AssemblyMetadataAttribute on the executing assembly whose Key
 * matches the given property, ignoring case via ToLower. It returns null when the property is null
 * or empty or when no key matches.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Zalneren.Component.Infra.Util
{
    public static class GlobalAssemblyMetadata
    {
        public static string Value(string property)
        {
            string value = null;
            if (String.IsNullOrEmpty(property))
                return value;

            var currentAssembly = Assembly.GetExecutingAssembly();

            var versionAttribute = currentAssembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .FirstOrDefault(a => a.Key.ToLower() == property.ToLower());

            if (versionAttribute != null)
                value = versionAttribute.Value;

            return value;
        }
    }
}
