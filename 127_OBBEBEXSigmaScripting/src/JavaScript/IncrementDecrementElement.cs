/*
 * Carries out the ++ and -- operators in prefix and postfix form. It reads the operand, converts
 * it to an int, and writes the changed value back through the operand's Assign. The postfix rules
 * return the value before the change, and the prefix rules return the value after it. Any other
 * rule leaves the operand alone and returns null.
 */
using System;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class IncrementDecrementElement : JavaScriptElement
    {
        public IncrementDecrementElement(Token token) : base(token)
        {
        }

        public override object Evaluate(IContext context, object input)
        {
            object result = null;

            var nonterm = this.Token as NonterminalToken;

            switch (nonterm.Rule.Id)
            {
                case 54: //<postfix_expression> ::= <postfix_expression> PLUSPLUS
                    {
                        JavaScriptElement expression = nonterm.Tokens[0].UserObject as JavaScriptElement;
                        result = expression.Evaluate(context, input);
                        // Convert.ToInt32 turns null into 0 and rounds a double to the nearest
                        // integer, with ties going to even. So 2.5 becomes 2, and 2.5++ returns 2
                        // and stores 3.
                        int resultInt = Convert.ToInt32(result);
                        // Post-increment returns the old value: when x is 5, the result is 5 and 6
                        // is assigned back.
                        result = resultInt++;
                        expression.Assign(context, resultInt);
                    }
                    break;
                case 55: //<postfix_expression> ::= <postfix_expression> MINUSMINUS
                    {
                        JavaScriptElement expression = nonterm.Tokens[0].UserObject as JavaScriptElement;
                        result = expression.Evaluate(context, input);
                        int resultInt = Convert.ToInt32(result);
                        // Post-decrement mirrors this: when x is 5, the result is 5 and 4 is
                        // assigned back.
                        result = resultInt--;
                        expression.Assign(context, resultInt);
                    }
                    break;
                case 70: //<unary_expression> ::= PLUSPLUS <unary_expression>
                    {
                        JavaScriptElement expression = nonterm.Tokens[1].UserObject as JavaScriptElement;
                        result = expression.Evaluate(context, input);
                        int resultInt = Convert.ToInt32(result);
                        // Pre-increment returns the new value: when x is 5, both the result and
                        // the stored value are 6.
                        result = resultInt = resultInt + 1;
                        expression.Assign(context, resultInt);
                    }
                    break;
                case 71: //<unary_expression> ::= MINUSMINUS <unary_expression>
                    {
                        JavaScriptElement expression = nonterm.Tokens[1].UserObject as JavaScriptElement;
                        result = expression.Evaluate(context, input);
                        int resultInt = Convert.ToInt32(result);
                        // Pre-decrement mirrors this: when x is 5, both the result and the stored
                        // value are 4.
                        result = resultInt = resultInt - 1;
                        expression.Assign(context, resultInt);
                    }
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
