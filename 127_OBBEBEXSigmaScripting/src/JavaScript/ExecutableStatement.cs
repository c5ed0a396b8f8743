/*
 * Base statement element that passes its parse token to JavaScriptElement and adds no behavior.
 */
using OBBEBEX.Sigma.Scripting.Core;
using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class ExecutableStatement : JavaScriptElement
    {
        public ExecutableStatement(Token token) : base(token)
        {
        }
    }
}
