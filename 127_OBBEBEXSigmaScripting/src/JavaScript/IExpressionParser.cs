/*
 * An expression that also exposes its parsed syntax tree as a JavaScriptElement.
 */
using OBBEBEX.Sigma.Scripting;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public interface IExpressionParser : IExpression
    {
        JavaScriptElement ExpressionTree
        {
            get;
        }
    }
}
