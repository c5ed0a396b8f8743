/*
 * Evaluates a comma-separated list of expressions that the grammar builds left-recursively, so
 * each node holds the list before it plus one trailing expression. The outermost node creates or
 * reuses a List<object> and hands it down, and inner nodes append their values in source order. A
 * lone expression evaluated without a list returns its bare value rather than a one-item list. Any
 * value that is still a deferred member invocation is logged and thrown as a ScriptException.
 */
using System.Collections.Generic;
using OBBEBEX.Sigma.Scripting.Core;

using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class ExpressionList : JavaScriptElement
    {
        /// <summary>
        /// Set only for rule 131; a null value marks the innermost node of the chain.
        /// </summary>
        private JavaScriptElement _listElement;
        private JavaScriptElement _valueElement;

        public ExpressionList(Token token) : base(token)
        {
            switch ((token as NonterminalToken).Rule.Id)
            {
                case 130: //<list> ::=  <expression>
                    _valueElement = this.GetSubElement(0) as JavaScriptElement;
                    break;
                case 131: //<list> ::=  <list> ',' <expression>			
                    _listElement = this.GetSubElement(0) as JavaScriptElement;
                    _valueElement = this.GetSubElement(2) as JavaScriptElement;
                    break;
                default:
                    break;
            }
        }

        public override object Evaluate(IContext context, object input)
        {
            if (context is JavaScriptExecutionContext)
            {
                // A canceled run stops before anything is evaluated and returns null instead of a
                // list.
                if ((context as JavaScriptExecutionContext).IsCanceled)
                    return null;
            }

            object parameters = null;

            if (_listElement == null) //List consists only of one expression
            {
                parameters = _valueElement.Evaluate(context, null);
                // A deferred member invocation is an error here. When TargetType is set, the
                // message says the member was not found; otherwise it suggests that the member
                // should be called as a method.
                if (parameters is MemberExpression.DeferredMemberInvocation)
                {
                    MemberExpression.DeferredMemberInvocation memberInvocation = parameters as MemberExpression.DeferredMemberInvocation;
                    string errorMessage;
                    if (memberInvocation.TargetType != null)
                    {
                        errorMessage = string.Format("The expression {0} is incorrect. Member {1} of type {2} is not found. Line# {3}",
                                                        _valueElement.Expression,
                                                        memberInvocation.MemberName,
                                                        memberInvocation.TargetType.Name,
                                                        this.LineNo);
                    }
                    else
                    {
                        errorMessage = string.Format("The expression {0} is incomplete. Check if member {1} of type {2} should be called as a method. Line# {3}",
                                                        _valueElement.Expression,
                                                        memberInvocation.MemberName,
                                                        memberInvocation.Target.GetType().FullName,
                                                        this.LineNo);
                    }
                    LogUtility.Error(errorMessage);

                    throw new ScriptException(errorMessage, this.LineNo, this.ColumnNo);
                }
                // When called from an outer node, the single value is also appended to that node's
                // list.
                if (input is List<object>)
                {
                    List<object> values = input as List<object>;
                    values.Add(parameters);
                }
                return parameters;
            }
            List<object> list = null;
            if (input is List<object>)
                list = input as List<object>;
            else
                list = new List<object>(10);

            // Evaluating the left part first keeps source order. For a, b, c the tree is ((a), b),
            // c, so the innermost node appends a, the next appends b, and this node appends c,
            // giving [a, b, c].
            _listElement.Evaluate(context, list);

            if (_valueElement != null)
            {
                object valueTmp = _valueElement.Evaluate(context, null);
                if (valueTmp is MemberExpression.DeferredMemberInvocation)
                {
                    MemberExpression.DeferredMemberInvocation memberInvocation = valueTmp as MemberExpression.DeferredMemberInvocation;
                    string errorMessage = string.Format("The expression {0} is incomplete. Check if member {1} of type {2} should be called as a method. Line {3}, column {4}",
                                                            _valueElement.Expression,
                                                            memberInvocation.MemberName,
                                                            memberInvocation.Target.GetType().FullName,
                                                            _valueElement.LineNo,
                                                            _valueElement.ColumnNo);
                    LogUtility.Error(errorMessage);

                    // The message reports the inner expression's line and column, while the
                    // exception carries this list's position.
                    throw new ScriptException(errorMessage, this.LineNo, this.ColumnNo);
                }
                list.Add(valueTmp);
            }
            return list;
        }
    }
}
