using System;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Class with extension methods for <see cref="Type"/>s.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Gets the first attribute of the specified attribute type on the specified type.
        /// </summary>
        /// <typeparam name="TAttribute">
        /// The type of the attribute to retrieve.
        /// </typeparam>
        /// <param name="type">The type look for attribute on.</param>
        /// <returns>The first attribute of the specified type on the specified type.</returns>
        public static TAttribute GetAttribute<TAttribute>(this Type type)
            where TAttribute : System.Attribute
        {
            // Inherited attributes are included.
            var attributes = type.GetCustomAttributes(true);
            if (attributes.Length != 0)
            {
                // Matches the exact type only, so attributes derived from TAttribute are not
                // returned.
                return attributes
                       .Where(attribute => attribute.GetType() == typeof(TAttribute))
                       .Select(attribute => attribute as TAttribute)
                       .FirstOrDefault();
            }

            return null;
        }
    }
}
