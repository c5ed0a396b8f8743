/*
 * Reads a variable by looking up its trimmed name in the context; assigning rebinds that name and,
 * when the context is also an IContextCallback, reports the old and new values before and after
 * binding.
 */
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// A named script variable: evaluates to its value in the context and assigns by binding it.
    /// </summary>
    public class VarElement : JavaScriptElement
    {
        public VarElement(Token token, string varName)
            : base(token)
        {
            VarName = varName.Trim();
        }

        public string VarName { get; }

        public override object Evaluate(IContext context, object input)
        {
            return context.GetValue(VarName);
        }

        public override void Assign(IContext context, object input)
        {
            var callbacks = context as IContextCallback;
            // Read before binding so both callbacks get the value being replaced.
            object old = context.GetValue(VarName);
            callbacks?.BeforeVariableAssign?.Invoke(VarName, old, input);
            context.BindVariable(VarName, input);
            callbacks?.OnVariableAssigned?.Invoke(VarName, old, input);
        }
    }
}
