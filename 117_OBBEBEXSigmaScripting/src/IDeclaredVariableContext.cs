/*
 * Extends IContext with typed variable declarations, given by name and type name or as a Vardec.
 */
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IDeclaredVariableContext : IContext
    {
        void DeclareVariable(string variableName, string typeName);

        void DeclareVariable(Vardec var);

        void UnbindVariableDeclaration(string varName);

        IDictionary<string, Vardec> VariableDeclarations { get; }
    }
}
