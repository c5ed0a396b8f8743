/*
 * Adds a property lookup to Type that applies the given string comparison to the property name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public static class TypeExtension
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static PropertyInfo GetProperty(this Type type, string name, StringComparison comparison)
        {
            switch (comparison)
            {
                case StringComparison.CurrentCultureIgnoreCase:
                case StringComparison.InvariantCultureIgnoreCase:
                case StringComparison.OrdinalIgnoreCase:
                   // Ignore-case modes scan the public properties in order and return the first
                   // match, or null if none matches.
                   return type.GetProperties().FirstOrDefault(propertyInfo => propertyInfo.Name.Equals(name, comparison));
                default:

                    // All other modes, which are case-sensitive, use the built-in exact-name
                    // lookup.
                    return type.GetProperty(name);
            }
        }
    }
}
