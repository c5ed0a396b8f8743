/*
 * Builds an anonymous function value each time it is evaluated and returns it without binding it
 * to a name. Rule 228 has no parameters and its body at token 4. Rule 229 evaluates the argument
 * list first and takes the body from token 5. Every function made here carries the fixed name
 * "lamda".
 */
using System;
using System.Reflection;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;


namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class FunctionExpression : JavaScriptElement
    {
        ScriptFunction _function = null;

        public FunctionExpression(Token token) : base(token)
        {
        }


        public override object Evaluate(IContext context, object input)
        {
            var nonterm = this.Token as NonterminalToken;
            switch (nonterm.Rule.Id)
            {
                case 228: //<function expression> ::= function '(' ')' '{' <script> '}'
                    {
                        var funcBody = nonterm.Tokens[4].UserObject as JavaScriptElement;
                        _function = new ScriptFunction("lamda", new OBBEBEX.Sigma.Scripting.Core.FunctionArgument[] { }, funcBody);
                    }
                    break;
                case 229: //<function expression> ::= function '('<argument list> ')' '{' <script> '}'
                    {
                        ArgumentListElement arglistObject = nonterm.Tokens[2].UserObject as ArgumentListElement;
                        ArgumentList argumentlist = new ArgumentList();
                        arglistObject.Evaluate(context, argumentlist);

                        var args = new OBBEBEX.Sigma.Scripting.Core.FunctionArgument[argumentlist.ArgumentValues.Count];
                        for (int i = 0; i < argumentlist.ArgumentValues.Count; ++i)
                        {
                            // Each parameter is named by the string of its evaluated value and
                            // typed as an object input. This differs from FunctionDeclaration,
                            // which keeps the declared type of PrimaryExpression parameters.
                            args[i] = new OBBEBEX.Sigma.Scripting.Core.FunctionArgument(argumentlist.ArgumentValues[i].ToString(), typeof(object), ParameterAttributes.In);
                        }
                        var funcBody = nonterm.Tokens[5].UserObject as JavaScriptElement;
                        _function = new ScriptFunction("lamda", args, funcBody);
                    }
                    break;
                default:
                    throw new NotImplementedException("Unknown parsing rule used in FunctionExpression");
            }

            // The field is overwritten on every call, so it holds the last function built.
            return _function;
        }
    }
}
