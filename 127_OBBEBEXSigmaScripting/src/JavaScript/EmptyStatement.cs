/*
 * A statement with no effect that writes itself back to script as a lone semicolon followed by a
 * line break.
 */
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
	public class EmptyStatement : ExecutableStatement 
    {
		public EmptyStatement(Token token) : base(token)
        {
		}

        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            scriptBuilder.Append(";").NewLine();
        }
	}
}
