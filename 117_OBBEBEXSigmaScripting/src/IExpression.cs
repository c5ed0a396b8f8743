/*
 * Contract for a parsed script expression. Parse takes source text, and the expression can be
 * evaluated against an IContext, typed against an IScope, and have its variables listed or
 * renamed.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IExpression
    {
        IList<string> Variables { get; }

        void Parse(string source);

        void RenameVariable(string varName, string newVarName);

        string Expression { get; }

        object? Evaluate(IContext context);

        Type? ComputeType(IScope scope);

        bool IsVariable { get; }

        ExpressionType ExpressionType { get; }

        bool UseDispatcher { get; set; }
    }
}
