/*
 * Represents an array literal in the script tree. Evaluate always builds a plain object[] from the
 * bracketed elements, while ComputeType infers a typed array from the elements' computed types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class ArrayLiteral : JavaScriptElement
    {
        public ArrayLiteral(Token token) : base(token) { }
        public override object Evaluate(IContext context, object input)
        {
            object[] result = null;

            var ntToken = Token as NonterminalToken;
            // Rule 19 is the empty literal. Rule 20 holds the contents in child 1, either a single
            // expression or an argument list of several; other rules yield null.
            switch (ntToken.Rule.Id)
            {
                case 19:
                    result = new object[0];
                    break;
                case 20:
                    var node = ntToken.Tokens[1].UserObject as JavaScriptElement;
                    var value = node.Evaluate(context, null);
                    if (node is ArgumentListElement)
                        result = (value as ArgumentList).ArgumentValues.ToArray();
                    else
                        result = new[] { value };
                    break;
            }
            return result;

        }

        public override Type ComputeType(IScope scope, Type inputType)
        {
            Type type = null;
            var ntToken = Token as NonterminalToken;
            switch (ntToken.Rule.Id)
            {
                // The empty literal has no element to infer a type from, so it is an error here
                // even though Evaluate accepts it.
                case 19:
                    var message = string.Format("Unable to infer type of empty array. Line {0}, column {1}", LineNo,
                        ColumnNo);
                    LogUtility.Error(message,null);
                    throw new ScriptException(message, LineNo, ColumnNo);

                case 20:
                    var element = ntToken.Tokens[1].UserObject as JavaScriptElement;
                    var arguments = element as ArgumentListElement;

                    var parameterTypes = new List<Type>();
                    if (arguments != null)
                        arguments.GetTypeList(scope,null,parameterTypes);
                    else
                        parameterTypes.Add(element.ComputeType(scope, null));

                    // Types are merged left to right, starting from the first. A later base type
                    // widens the result, int followed by double becomes double, and double
                    // followed by int stays double. Any other mismatch gives object and stops the
                    // loop. For example, [1, 2.5] gives double[] and [1, "a"] gives object[]. A
                    // base type followed by a derived type also gives object[], because only
                    // widening toward a later type is handled.
                    var targetType = parameterTypes[0];
                    foreach (var pt in parameterTypes)
                    {
                        if (pt.Equals(targetType))
                            continue;

                        if (pt.IsAssignableFrom(targetType))
                        {
                            targetType = pt;
                            continue;
                        }

                        if (targetType.Equals(typeof(int)) && pt.Equals(typeof(double)))
                        {
                            targetType = typeof(double);
                            continue;
                        }

                        if (targetType.Equals(typeof(double)) && pt.Equals(typeof(int)))
                            continue;

                        targetType = typeof(object);
                        break;
                    }

                    if (targetType != null)
                    {
                        type = targetType.MakeArrayType();
                    }
                    break;
            }

            return type;
        }
    }
}
