/*
 * Contract for the variable store used in script evaluation. It covers lookup by name, binding and
 * unbinding, setting only when already defined, the using-namespace list, and New for another
 * context.
 */
using System.Collections.Generic;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IContext
    {
        object? GetValue(string varName);

        bool TryGetValue(string varName, out object? value);

        bool HasVariable(string varName);

        IEnumerable<string> VariableNames { get; }

        void BindVariable(string variableName, object? value);

        bool SetValueIfDefined(string varName, object? value);

        void UnbindVariable(string varName);

        IList<string> UsingNamespaces { get; set; }

        IContext New();
    }
}
