/*
 * Builds a brace-delimited block node from its parse token and writes it back as script text, with
 * the nested statements indented one level deeper. The grammar rule id decides whether a statement
 * list exists; an empty block prints as just the two brace lines.
 */
using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class BlockStatement : JavaScriptElement
    {
        /// <summary>
        /// Stays null for an empty block; ToScript tests it to decide whether anything goes between
        /// the braces.
        /// </summary>
        private JavaScriptElement _statementsList;
        public BlockStatement(Token token)
            : base(token)
        {
            NonterminalToken nt = this.Token as NonterminalToken;
            int rule = nt.Rule.Id;
            switch (rule)
            {
                case (int)JavaScriptParser.Rules.Block_LBRACE_RBRACE:
                    //no substatement
                    break;
                case (int)JavaScriptParser.Rules.Block_LBRACE_RBRACE2:
                    //with substatements
                    _statementsList = this.GetSubElement(1) as JavaScriptElement;
                    break;
            }
        }

        public override void ToScript(Core.ScriptBuilder scriptBuilder)
        {
            scriptBuilder.AppendLine("{");
            if (_statementsList != null)
            {
                // Indentation is raised only around the nested statements, so both braces print at
                // the enclosing level. The matching decrement keeps later siblings from being
                // indented.
                scriptBuilder.CurrentIndentationLevel++;
                _statementsList.ToScript(scriptBuilder);
                scriptBuilder.CurrentIndentationLevel--;
            }
            scriptBuilder.AppendLine("}");
        }
    }
}
