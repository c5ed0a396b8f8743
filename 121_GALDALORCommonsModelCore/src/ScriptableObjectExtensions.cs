using System;
using System.Linq;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Extensions to <see cref="IScriptableObject"/> instances.
    /// </summary>
    public static class ScriptableObjectExtensions
    {
        /// <summary>
        /// Determines if the specified property is a scriptable property of a object.
        /// </summary>
        /// <param name="instance">The <see cref="IScriptableObject" /> instance with the property.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>
        ///   <c>true</c> if the specified property is scriptable; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsPropertyScriptable(this IScriptableObject instance, string propertyName)
        {
            // The mode attribute is matched by exact type. A subclass of ScriptableModeAttribute
            // is not found and falls back to opt-out.
            var modeAttribute = instance.GetType().GetAttribute<ScriptableModeAttribute>();
            var mode = modeAttribute == null ? ScriptableMode.OptOut : modeAttribute.Mode;
            // Matching is by exact, case-sensitive name. With several properties of one name, for
            // example a hidden base property, only the first found is used.
            var property = instance.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name.Equals(propertyName));
            if (property == null)
            {
                // An unknown property is never scriptable, in any mode.
                return false;
            }

            var scriptable = property.GetCustomAttribute<ScriptableAttribute>();

            switch (mode)
            {
                case ScriptableMode.OptOut:
                    // Opt-out: a property is scriptable unless its attribute says otherwise.
                    return scriptable == null || scriptable.IsScriptable;

                case ScriptableMode.OptIn:
                    // Opt-in: a property is scriptable only when it is explicitly marked.
                    return scriptable != null && scriptable.IsScriptable;

                default:
                    // Any other mode value makes every existing property scriptable.
                    return true;
            }
        }

        /// <summary>
        /// Determines if the specified property is a exportable property of a object.
        /// </summary>
        /// <param name="instance">The <see cref="IScriptableObject" /> instance with the property.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>
        ///   <c>true</c> if the specified property is exportable; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsPropertyExportableToScript(this IScriptableObject instance, string propertyName)
        {
            var modeAttribute = instance.GetType().GetAttribute<ScriptableModeAttribute>();
            var mode = modeAttribute == null ? ScriptableMode.OptOut : modeAttribute.Mode;
            var property = instance.GetType().GetRuntimeProperties().FirstOrDefault(x => x.Name.Equals(propertyName));
            if (property == null)
            {
                return false;
            }

            var scriptable = property.GetCustomAttribute<ScriptableAttribute>();

            switch (mode)
            {
                case ScriptableMode.OptOut:
                    // Uses the same mode rules as IsPropertyScriptable, but reads
                    // ExportableToScript instead.
                    return scriptable == null || scriptable.ExportableToScript;

                case ScriptableMode.OptIn:
                    return scriptable != null && scriptable.ExportableToScript;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Gets a specified type of attribute from a type (if any).
        /// </summary>
        /// <typeparam name="TAttribute">The type of attribute to find.</typeparam>
        /// <param name="type">The type to look for an attribute on.</param>
        /// <returns>The attribute or null if there is no attribute of this kind on the type.</returns>
        private static TAttribute GetAttribute<TAttribute>(this Type type)
            where TAttribute : Attribute
        {
            // Inherited attributes are included, matching the Inherited = true setting on the mode
            // attribute.
            var attributes = type.GetTypeInfo().GetCustomAttributes(true).ToList();
            return attributes.Any()
                ? attributes.Where(attribute => attribute.GetType() == typeof(TAttribute))
                            .Select(attribute => attribute as TAttribute)
                            .FirstOrDefault()
                : null;
        }
    }
}
