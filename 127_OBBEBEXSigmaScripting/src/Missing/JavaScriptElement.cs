using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Parse-tree node of the JavaScript dialect; the default behaviour walks the subtokens as ScriptElement does.
    /// </summary>
    public class JavaScriptElement : ScriptElement
    {
        public JavaScriptElement(Token token)
            : base(token)
        {
        }

        /// <summary>
        /// True for an empty production (no subtokens) and for the lone ';' statement.
        /// </summary>
        public bool IsEmpty => this is EmptyStatement || (Token is NonterminalToken nt && nt.Tokens.Length == 0);
    }
}
