/*
 * Binds dictionaries of named objects into a scripting service and later restores the earlier
 * state. BindVariables returns, for each name, its previous value, with the Undefined sentinel for
 * names that were unbound. Passing that result back to BindVariables therefore unbinds those names
 * and rebinds the others to their old values. RemoveReferencesInContext keeps only the entries the
 * service does not already hold with the same object.
 */
using System.Collections.Generic;
using GALDALOR.Commons.ModelCore;

namespace OBBEBEX.Sigma.ModelCore
{
    /// <summary>
    /// Extension methods for <see cref="IScriptingService" />.
    /// </summary>
    public static class ScriptingExtensions
    {
        /// <summary>
        /// A private sentinel compared by reference. It separates "not bound" from a variable bound
        /// to null.
        /// </summary>
        private static readonly object Undefined = new object();

        /// <summary>
        /// Removes the references in context.
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <param name="references">The references.</param>
        /// <returns></returns>
        public static Dictionary<string, object> RemoveReferencesInContext(this IScriptingService scriptingService,
            Dictionary<string, object> references)
        {
            var bindings = new Dictionary<string, object>();
            foreach (var reference in references)
            {
                // != on object compares references. A null service keeps every entry.
                if (scriptingService == null || !scriptingService.HasVariable(reference.Key) ||
                    scriptingService.GetValue(reference.Key) != reference.Value)
                {
                    bindings[reference.Key] = reference.Value;
                }
            }

            return bindings;
        }

        /// <summary>
        /// Binds the variables in to scripting service.
        /// </summary>
        /// <param name="scriptingService">The scripting service.</param>
        /// <param name="references">The references.</param>
        /// <returns></returns>
        public static Dictionary<string, object> BindVariables(this IScriptingService scriptingService,
            Dictionary<string, object> references)
        {
            var previousValues = new Dictionary<string, object>();
            // A null service or dictionary binds nothing and returns an empty dictionary.
            if (scriptingService == null || references == null)
                return previousValues;

            foreach (var reference in references)
            {
                var hasVariable = scriptingService.HasVariable(reference.Key);
                // The previous value is read before the variable is changed, so the result
                // describes the state before this call.
                var previousValue = hasVariable ? scriptingService.GetValue(reference.Key) : Undefined;

                if (reference.Value == Undefined)
                    scriptingService.UnbindVariable(reference.Key);
                else
                    scriptingService.BindVariable(reference.Key, reference.Value);

                previousValues[reference.Key] = previousValue;
            }

            return previousValues;
        }
    }
}
