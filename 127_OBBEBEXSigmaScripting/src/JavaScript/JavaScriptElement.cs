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
        /// <summary>
        /// True when the element names a script variable (so an out or ref result can be bound back to it).
        /// </summary>
        public bool IsVariable => this is PrimaryExpression || (this is MemberExpression m && m.IsPrimary && m.GetSubElement(0) is PrimaryExpression);

        public bool IsEmpty => this is EmptyStatement || (Token is NonterminalToken nt && nt.Tokens.Length == 0);
    }
}
