/*
 * Writes an initializer back to script as " = " followed by sub-element 1, which holds the initial
 * value.
 */
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class InitializerElement : JavaScriptElement
    {
        public InitializerElement(com.calitha.goldparser.Token token) : base(token)
        {
        }

        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            scriptBuilder.Append(" = ");
            GetSubElement(1).ToScript(scriptBuilder);

        }
    }
}
