/*
 * Wraps a variable statement made of a prefix child and a declaration-list child. When the prefix
 * is built by rule 155, its first child is kept as the attribute element, and if that text is
 * exactly "public", every VariableDeclarationElement found in the declaration list is marked
 * public. Both text outputs rebuild the statement as the attribute and a space, then "var ", the
 * declarations and "; ".
 */
using System.Collections.Generic;
using System.Text;
using OBBEBEX.Sigma.Scripting.Core;
using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class VariableStatementElement : JavaScriptElement
    {
        private JavaScriptElement _attributesElement;
        private JavaScriptElement _prefixElement;
        public VariableStatementElement(Token token, IScope scope):base(token)
        {
            NonterminalToken nToken = token as NonterminalToken;
            _prefixElement = nToken.Tokens[0].UserObject as JavaScriptElement;
            bool hasAttribute = false;
            if (_prefixElement.Token is NonterminalToken)
            {
                NonterminalToken nnToken = _prefixElement.Token as NonterminalToken;
                if (nnToken.Rule.Id == 155)
                {
                    _attributesElement = nnToken.Tokens[0].UserObject as JavaScriptElement;
                    // The comparison is exact and case-sensitive; any other attribute text is
                    // still kept and written back out, but marks nothing public.
                    hasAttribute = (_attributesElement.Expression == "public");
                }
            }

            if (hasAttribute)
            {
                
                List<ScriptElement> inits = new List<ScriptElement>();
                (nToken.Tokens[1].UserObject as JavaScriptElement).FindElements(inits, e => e is VariableDeclarationElement, true);
                foreach (ScriptElement e in inits)
                    (e as VariableDeclarationElement).IsPublic = true;
            }
        }

        public override void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            NonterminalToken nToken = Token as NonterminalToken;

            if (_attributesElement != null)
            {
                _attributesElement.EvaluateLiteral(context, ref input);
                input.Append(" ");
            }
            // The keyword is always written as "var ", whatever the prefix's own text.
            input.Append("var ");
            (nToken.Tokens[1].UserObject as JavaScriptElement).EvaluateLiteral(context, ref input);
            input.Append("; ");
        }


        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            if (_attributesElement != null)
            {
                _attributesElement.ToScript(scriptBuilder);
                scriptBuilder.Append(" ");
            }

            scriptBuilder.Append("var ");
            GetSubElement(1).ToScript(scriptBuilder);
            // Unlike EvaluateLiteral, this ends with a line break after "; ".
            scriptBuilder.AppendLine("; ");
        }
    }
}
