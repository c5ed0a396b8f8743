using System.Collections.Generic;
using GALDALOR.Commons.ModelCore;

namespace OBBEBEX.Sigma.ModelCore
{
    /// <summary>
    /// Static utilities for scripting.
    /// </summary>
    public static class ScriptingUtilities
    {
        /// <summary>
        /// Gets the reference names from <see cref="IScriptableObject" /> instances.
        /// </summary>
        /// <param name="instances">The instances.</param>
        /// <returns></returns>
        public static Dictionary<string, object> GetReferenceNames(this IEnumerable<object> instances)
        {
            var selection = new Dictionary<string, object>();
            foreach (var instance in instances)
            {
                // A reference is followed to its value before the search for a named owner starts.
                object value = instance is IReference reference ? reference.Value : instance;

                // Walks up the parent chain to the nearest scriptable object with a non-blank
                // variable name; ends at null if none exists.
                while (value != null)
                {
                    if (value is IScriptableObject named && !string.IsNullOrWhiteSpace(named.GetVariableName()))
                        break;

                    value = value is IRelationalObject relationalObject ? relationalObject.GetParent() : null;
                }

                // If scriptable, add references to the selection
                if (value is IScriptableObject scriptableObject)
                {
                    var variableName = scriptableObject.GetVariableName();
                    if (variableName == null)
                        continue;

                    // Duplicate names get "$" appended until unique, e.g. two objects named "a"
                    // become "a" and "a$".
                    while (selection.ContainsKey(variableName))
                        variableName += "$";
                    // The same object reached from several instances is added only once, under the
                    // first name it got.
                    if (!selection.ContainsValue(scriptableObject))
                        selection[variableName] = scriptableObject;
                }
            }

            return selection;
        }

        /// <summary>
        /// Gets the reference names from <see cref="IScriptableObject" /> instances.
        /// </summary>
        /// <param name="instances">The instances.</param>
        /// <returns></returns>
        public static Dictionary<string, object> GetReferenceNames(params object[] instances)
        {
            // Cast selects the enumerable overload instead of calling this one again.
            return GetReferenceNames((IEnumerable<object>) instances);
        }
    }
}
