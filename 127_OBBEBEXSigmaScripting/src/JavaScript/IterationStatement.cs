/*
 * Runs the loop forms of the grammar: do-while, while, the counted for loop with or without var,
 * and for-in over a .NET collection. In the condition loops each step's result is passed as input
 * to the next step, so the body, update and condition see the previous value rather than the
 * statement's input. The statement returns the last value computed. For the condition loops this
 * is the final false condition result; for for-in loops it is the last body result, or null when
 * the collection is empty. Unknown rules throw NotImplementedException.
 */
using System;
using System.Collections;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class IterationStatement : JavaScriptElement
    {
        public IterationStatement(Token token) : base(token)
        {
        }

        public override object Evaluate(IContext context, object input)
        {
            object result = null;

            var nonterm = this.Token as NonterminalToken;

            JavaScriptElement _statement = null;
            switch (nonterm.Rule.Id)
            {
                case 188: //<iteration statement> ::= do <script statement> while '(' <condition> ')' ' '
                    {
                        JavaScriptElement conditionScript = nonterm.Tokens[4].UserObject as JavaScriptElement;
                        _statement = nonterm.Tokens[1].UserObject as JavaScriptElement;
                        bool condition;
                        // The body runs once before the condition is first checked, and its first
                        // input is null.
                        do
                        {
                           result = _statement.Evaluate(context, result);

                           result = conditionScript.Evaluate(context, result);
                           condition = Convert.ToBoolean(result);
                        }
                        while (condition);
                    }
                    break;
                case 189: //<iteration statement> ::= while '(' <condition> ')' <script statement>
                    {
                        JavaScriptElement conditionScript = nonterm.Tokens[2].UserObject as JavaScriptElement;
                        _statement = nonterm.Tokens[4].UserObject as JavaScriptElement;

                        // The condition is tested before the first pass, so a false start skips
                        // the body and returns the condition value.
                        result = conditionScript.Evaluate(context, result);
                       bool condition = Convert.ToBoolean(result);
                        while (condition)
                        {
                            result = _statement.Evaluate(context, result);

                            result = conditionScript.Evaluate(context, result);
                            condition = Convert.ToBoolean(result);
                        }
                    }
                    break;
                case 190: //<iteration statement> ::= for '(' <init expression> ';' <condition> ';' <expression> ')' <script statement>
                case 191: //<iteration statement> ::= for '(' var <variable declaration list> ';' <condition> ';' <expression> ')' <script statement>
                    {
                        // The var keyword of rule 191 puts each clause one token further on.
                        int at = nonterm.Rule.Id == 191 ? 1 : 0;
                        // For rule 191 this reads the init clause at token 3, the condition at 5,
                        // the update at 7 and the body at 9. Rule 190 uses tokens 2, 4, 6 and 8.
                        JavaScriptElement initExpression = nonterm.Tokens[2 + at].UserObject as JavaScriptElement;
                        JavaScriptElement conditionScript = nonterm.Tokens[4 + at].UserObject as JavaScriptElement;
                        JavaScriptElement iterationExpression = nonterm.Tokens[6 + at].UserObject as JavaScriptElement;
                        _statement = nonterm.Tokens[8 + at].UserObject as JavaScriptElement;

                        // Only the init clause receives the statement's input; every later step is
                        // fed the previous result.
                        result = initExpression.Evaluate(context, input);
                        
                        result = conditionScript.Evaluate(context, result);
                        bool condition = Convert.ToBoolean(result);
                        while (condition)
                        {
                            result = _statement.Evaluate(context, result);

                            result = iterationExpression.Evaluate(context, result);

                            result = conditionScript.Evaluate(context, result);

                            condition = Convert.ToBoolean(result);
                        }
                    }
                    break;
                case 192: //<iteration statement> ::= for '(' <for in expression> in <variable> ')' <script statement>
                    {
                        JavaScriptElement _leftExpression = nonterm.Tokens[2].UserObject as JavaScriptElement;
                        JavaScriptElement variableElement = nonterm.Tokens[4].UserObject as JavaScriptElement;
                        _statement = nonterm.Tokens[6].UserObject as JavaScriptElement;
                        // Any IEnumerable works, so a string iterates its characters and a
                        // dictionary yields key-value pair entries rather than keys alone.
                        IEnumerable variable = variableElement.Evaluate(context, input) as IEnumerable;
                        if (variable != null)
                        {
                            foreach (var item in variable)
                            {
                                // Each item is assigned to the loop target before the body runs,
                                // and the body always receives the statement's input.
                                _leftExpression.Assign(context, item);
                                result = _statement.Evaluate(context, input);
                            }
                        }
                        else
                        {
                            // A null or non-enumerable result is logged and thrown, and the
                            // message quotes the whole statement's text.
                            string message = string.Format("Collection in expression {0} can not be enumerated", Expression);
                            LogUtility.Error(message);
                            throw new Exception(message);
                        }
                    }
                    break;
                case 193: //<iteration statement > ::= for '(' 'var' <for in expression> in <expression> ')' <script or semor>
                    {
                        JavaScriptElement _leftExpression = nonterm.Tokens[3].UserObject as JavaScriptElement;
                        _statement = nonterm.Tokens[7].UserObject as JavaScriptElement;
                        JavaScriptElement expressionElement = nonterm.Tokens[5].UserObject as JavaScriptElement;
                        IEnumerable expression = expressionElement.Evaluate(context, input) as IEnumerable;
                        if (expression != null)
                        {
                            foreach (var item in expression)
                            {
                                _leftExpression.Assign(context, item);
                                result = _statement.Evaluate(context, input);
                            }
                        }
                        else
                        {
                            string message = string.Format("Collection in expression {0} can not be enumerated", Expression);
                            LogUtility.Error(message);
                            throw new Exception(message);
                        }
                    }
                    break;
               default:
                    throw new NotImplementedException("Unknown parsing rule");
            }



            return result;
        }


    }
}
