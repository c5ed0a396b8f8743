/*
 * Runs an if or if-else statement. The condition is evaluated and converted with
 * Convert.ToBoolean, and then only the chosen branch runs, receiving the statement's own input.
 * The constructor caches the branches in properties, and Evaluate reads them again from the tokens
 * each time.
 */
using System;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class IfStatement : JavaScriptElement
    {
        public IfStatement(Token token) : base(token)
        {
            var nonterm = this.Token as NonterminalToken;

            // Tokens 2 and 4 sit at the same positions in both rules; only rule 187 has an else
            // branch, at token 6.
            this.Condition = nonterm.Tokens[2].UserObject as JavaScriptElement;
            this.Then = nonterm.Tokens[4].UserObject as JavaScriptElement;

            switch (nonterm.Rule.Id)
            {
                case 186: //<if> ::= if '(' <condition>  ')' <script statement>
                    break;
                case 187: //<if> ::= if '(' <condition> ')' <script statement> else <script statement>
                    this.Else = nonterm.Tokens[6].UserObject as JavaScriptElement;
                    break;
                default:
                    break;
            }
        }

        public override object Evaluate(IContext context, object input)
        {
            object result = null;

            var nonterm = this.Token as NonterminalToken;

            JavaScriptElement condition = this.Condition =  nonterm.Tokens[2].UserObject as JavaScriptElement;
            JavaScriptElement then = this.Then = nonterm.Tokens[4].UserObject as JavaScriptElement;

            // The condition receives null as input because result is still null at this point.
            result = condition.Evaluate(context, result);

            // Convert.ToBoolean maps null to false and any nonzero number to true. A string must
            // read "true" or "false", or a FormatException is thrown.
            if (Convert.ToBoolean(result))
            {
                result = then.Evaluate(context, input);
            }
            else
            {
                switch (nonterm.Rule.Id)
                {
                    case 186: //<if> ::= if '(' <condition>  ')' <script statement>
                        // With no else branch, the statement returns the condition's own value,
                        // such as false, rather than null.
                        break;
                    case 187: //<if> ::= if '(' <condition> ')' <script statement> else <script statement>
                        result = this.Else.Evaluate(context, input);
                        break;
                    default:
                        break;
                }
            }

            return result;
        }

        public JavaScriptElement Condition { get; internal set; }
        public JavaScriptElement Then { get; internal set; }
        public JavaScriptElement Else { get; internal set; }
    }
}
