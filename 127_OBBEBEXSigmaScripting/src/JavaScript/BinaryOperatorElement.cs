/*
 * Turns a parsed binary expression back into text, computes its runtime value and infers its
 * static result type. The nonterminal token holds the left operand at index 0; for every operator
 * except Implicit, the operator terminal is at index 1 and the right operand at index 2.
 * EvaluateLiteral and ToScript rebuild source text. Evaluate passes the operand values to a helper
 * chosen by the stored operator. The helpers promote numeric pairs to double, decimal, long or
 * int, concatenate strings for +, and otherwise invoke a user-defined operator method found by
 * reflection. And and Or get the operand elements instead, so they can skip the right side.
 */
using System;
using com.calitha.goldparser;
using System.Text;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.JavaScript

{
    public class BinaryOperatorElement : PredicateElement
    {
        /// <summary>
        /// Set once by the constructor and read by every method below. Implicit also moves the
        /// right operand from token index 2 to index 1, because no operator token sits between the
        /// operands.
        /// </summary>
        private BinaryOperator _operator;

        /// <summary>
        /// Internal, so nodes can be created only from within this assembly. The child tokens are
        /// not cached here; each method looks them up again.
        /// </summary>
        internal BinaryOperatorElement(Token token, BinaryOperator op) :
            base(token)
        {
            _operator = op;
        }

        /// <summary>
        /// Exposes the operator to code in this assembly. It cannot change after construction.
        /// </summary>
        internal BinaryOperator Operator
        {
            get { return _operator; }
        }

        /// <summary>
        /// Writes the expression as source text into input: the left operand, a space, the operator
        /// token's own text and a space, then the right operand. For a + b this yields "a + b"; for
        /// implicit multiplication of 2 and x it yields just "2 x".
        /// </summary>
        public override void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            NonterminalToken nt = this.Token as NonterminalToken;

            // For Implicit the right operand follows the left directly, at index 1.
            int rhsIndex = _operator == BinaryOperator.Implicit ? 1 : 2;
            JavaScriptElement lhsElement = nt.Tokens[0].UserObject as JavaScriptElement;
            JavaScriptElement rhsElement = nt.Tokens[rhsIndex].UserObject as JavaScriptElement;

            // Each operand appends its own text recursively, so nested expressions print in full.
            lhsElement.EvaluateLiteral(context, ref input);
            input.Append(" ");
            if (_operator != BinaryOperator.Implicit)
            {
                TerminalToken op;
                // The operator text is copied from the parsed token, so the original spelling is
                // kept. If index 1 is not a terminal, no operator is written but the trailing
                // space still is.
                if ((op = nt.Tokens[1] as TerminalToken) != null)
                {
                    input.Append(op.Text);
                }
                input.Append(" ");
            }
            rhsElement.EvaluateLiteral(context, ref input);
        }

        /// <summary>
        /// Same layout as EvaluateLiteral, but it writes to a ScriptBuilder and reaches the
        /// operands through GetSubElement rather than the tokens' user objects.
        /// </summary>
        public override void ToScript(Core.ScriptBuilder scriptBuilder)
        {
            NonterminalToken nt = this.Token as NonterminalToken;

            int rhsIndex = _operator == BinaryOperator.Implicit ? 1 : 2;
            Core.ScriptElement lhsElement = base.GetSubElement(0);
            Core.ScriptElement rhsElement = base.GetSubElement(rhsIndex);

            lhsElement.ToScript(scriptBuilder);
            scriptBuilder.Append(" ");
            if (_operator != BinaryOperator.Implicit)
            {
                TerminalToken op;
                if ((op = nt.Tokens[1] as TerminalToken) != null)
                {
                    scriptBuilder.Append(op.Text);
                }
                scriptBuilder.Append(" ");
            }
            rhsElement.ToScript(scriptBuilder);
        }

        /// <summary>
        /// Computes the runtime value with the same context and input for both operands, then hands
        /// the pair to the helper for the operator.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            object output = null;
            NonterminalToken nt = this.Token as NonterminalToken;
            object v1 = null;
            object v2 = null;
            int rhsIndex = _operator == BinaryOperator.Implicit ? 1 : 2;
            JavaScriptElement lhsElement = nt.Tokens[0].UserObject as JavaScriptElement;
            JavaScriptElement rhsElement = nt.Tokens[rhsIndex].UserObject as JavaScriptElement;
            // And and Or get the operand elements instead of values so they can skip the right
            // side. Evaluating both here would run the right side's side effects even when the
            // left side already decides the result.
            if (_operator != BinaryOperator.And && _operator != BinaryOperator.Or)
            {
                // Left is evaluated before right; an exception from the left operand stops before
                // the right one runs.
                v1 = lhsElement.Evaluate(context, input);
                v2 = rhsElement.Evaluate(context, input);
            }

            switch (_operator)
            {
                case BinaryOperator.Plus:
                    output = _Plus(v1, v2);
                    break;

                case BinaryOperator.Minus:
                    output = _Diff(v1, v2);
                    break;

                case BinaryOperator.Times:
                // Implicit juxtaposition, such as 2 x, is evaluated as multiplication.
                case BinaryOperator.Implicit:
                    output = _Times(v1, v2);
                    break;

                case BinaryOperator.Division:
                    output = _Div(v1, v2);
                    break;

                case BinaryOperator.Power:
                    output = _Power(v1, v2);
                    break;

                case BinaryOperator.Mod:
                    output = _Mod(v1, v2);
                    break;

                case BinaryOperator.GT:
                    output = _GT(v1, v2);
                    break;

                case BinaryOperator.GE:
                    output = _GE(v1, v2);
                    break;

                case BinaryOperator.LT:
                    output = _LT(v1, v2);
                    break;

                case BinaryOperator.LE:
                    output = _LE(v1, v2);
                    break;

                case BinaryOperator.Eq:
                    output = _EQ(v1, v2);
                    break;

                case BinaryOperator.NEq:
                    output = _NEQ(v1, v2);
                    break;

                case BinaryOperator.And:
                    output = _And(lhsElement, rhsElement, context, input);
                    break;

                case BinaryOperator.Or:
                    output = _Or(lhsElement, rhsElement, context, input);
                    break;

                // Any operator without a case above throws here.
                default:
                    throw new Exception("Unknown operator used");
            }

            return output;
        }

        /// <summary>
        /// Infers the static result type without evaluating anything. Both operand types are
        /// computed first, with a null input type, so an error in either operand surfaces even for
        /// operators whose result is always Boolean.
        /// </summary>
        public override Type ComputeType(IScope scope, Type inputType)
        {
            Type output = null;
            NonterminalToken nt = this.Token as NonterminalToken;
            JavaScriptElement lhsElement = nt.Tokens[0].UserObject as JavaScriptElement;
            // The right operand sits at index 1 for Implicit, as in the other methods.
            int rhsIndex = _operator == BinaryOperator.Implicit ? 1 : 2;
            JavaScriptElement rhsElement = nt.Tokens[rhsIndex].UserObject as JavaScriptElement;
            Type lhsType = lhsElement.ComputeType(scope, null);
            Type rhsType = rhsElement.ComputeType(scope, null);
            switch (_operator)
            {
                case BinaryOperator.Plus:
                    // Only the left type is checked: "s" + 1 is typed string, while 1 + "s" goes
                    // through the arithmetic coercion.
                    if (lhsType.Equals(typeof(string)))
                    {
                        output = typeof(string);
                    }
                    else
                    {
                        output = _ComputeBinaryArithmeticTypeCoercion(scope, lhsType, rhsType, lhsElement, rhsElement, "op_Addition");
                    }
                    break;

                case BinaryOperator.Minus:
                    output = _ComputeBinaryArithmeticTypeCoercion(scope, lhsType, rhsType, lhsElement, rhsElement, "op_Subtraction");
                    break;

                case BinaryOperator.Times:
                case BinaryOperator.Implicit:
                    output = _ComputeBinaryArithmeticTypeCoercion(scope, lhsType, rhsType, lhsElement, rhsElement, "op_Multiply");
                    break;

                case BinaryOperator.Division:
                    output = _ComputeBinaryArithmeticTypeCoercion(scope, lhsType, rhsType, lhsElement, rhsElement, "op_Division");
                    break;

                case BinaryOperator.Power:
                    // Power passes no operator name, so no user-defined method is looked up and
                    // only the unwrapping and numeric promotion rules apply.
                    output = _ComputeBinaryArithmeticTypeCoercion(scope, lhsType, rhsType, lhsElement, rhsElement, null);
                    break;

                case BinaryOperator.Mod:
                    throw new Exception("Not implemented: % operator");

                // Comparisons and logical operators are typed Boolean whatever their operand types
                // are.
                case BinaryOperator.GT:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.GE:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.LT:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.LE:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.Eq:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.Like:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.NEq:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.Or:
                    output = typeof(Boolean);
                    break;

                case BinaryOperator.And:
                    output = typeof(Boolean);
                    break;

                default:
                    throw new Exception("Unknown operator used");
            }

            return output;
        }

        /// <summary>
        /// Picks the result type of an arithmetic operator. A public method named operatorName
        /// taking (lhType, rhType) is looked up first, on the left type and then the right, and its
        /// return type wins. Otherwise by-ref types are unwrapped and the promotion rules below
        /// decide, in the same order the runtime helpers use. Types that differ and are not both
        /// numeric throw.
        /// </summary>
        protected static Type _ComputeBinaryArithmeticTypeCoercion(IScope scope, Type lhType, Type rhType, JavaScriptElement lhs, JavaScriptElement rhs, string operatorName)
        {
            Type output = null;
            Type[] types = { lhType, rhType };
            if (!string.IsNullOrEmpty(operatorName))
            {
                MethodInfo method = lhType.GetMethod(operatorName, types);
                if (method == null)
                    method = rhType.GetMethod(operatorName, types);
                if (method != null)
                {
                    output = method.ReturnType;
                    return output;
                }
            }

            // A by-ref type such as Int32& is replaced by Int32, so it can compare equal to a
            // plain operand type below.
            if (lhType.IsByRef)
            {
                if (lhType.HasElementType && !lhType.IsArray)
                {
                    lhType = lhType.GetElementType();
                }
            }

            if (rhType.IsByRef)
            {
                if (rhType.HasElementType && !rhType.IsArray)
                {
                    rhType = rhType.GetElementType();
                }
            }
            // Identical types give that type, numeric or not; for example, string with string
            // gives string.
            if (lhType.Equals(rhType))
            {
                output = lhType;
            }
            else if (_IsNumericType(lhType) && _IsNumericType(rhType))
            {
                // Promotion order is decimal, then double, then float (widened to double), then
                // long, then int. For example, int with long gives long, and float with int gives
                // double, when both count as numeric.
                if (lhType.Equals(typeof(Decimal)) || rhType.Equals(typeof(Decimal)))
                {
                    output = typeof(Decimal);
                }
                else if (lhType.Equals(typeof(double)) || rhType.Equals(typeof(double)))
                {
                    output = typeof(double);
                }
                else if (lhType.Equals(typeof(float)) || rhType.Equals(typeof(float)))
                {
                    // float is widened to double rather than kept as float.
                    output = typeof(double);
                }
                else if (_IsIntegralType(lhType) && _IsIntegralType(rhType))
                {
                    if (lhType.Equals(typeof(long)) || rhType.Equals(typeof(long)))
                    {
                        output = typeof(long);
                    }
                    else
                    {
                        // Any other integral pair is typed Int32, matching the int arithmetic in
                        // the runtime helpers.
                        output = typeof(Int32);
                    }
                }
            }
            else
            {
                throw new Exception("Unable to coerce types " + lhType.FullName + " and " + rhType.FullName);
            }
            return output;
        }

        /// <summary>
        /// Adds two runtime values, and either value being null throws. Numeric pairs are checked
        /// before strings. A string on either side concatenates with the other value's string form,
        /// so "a" + 2 gives "a2". Any other pair needs a public op_Addition for the two runtime
        /// types.
        /// </summary>
        protected static object _Plus(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in add operation. ");
            }

            object output = null;
            // Numeric pairs that are neither double nor both integral, such as decimal or float
            // without a double, are added as decimal when either side is decimal, else as double.
            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                // A double on either side makes the sum a double, so 1 + 2.5 gives 3.5. The
                // is-checks unbox values that are already double without calling Convert.
                if (v1 is double || v2 is double)
                {
                    double v11 = v1 is double ? (double)v1 : Convert.ToDouble(v1);
                    double v21 = v2 is double ? (double)v2 : Convert.ToDouble(v2);
                    output = v11 + v21;
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    // Long wins over int; otherwise both sides become int and are added in int, so
                    // int.MaxValue + 1 is not widened to long. CastTo throws OverflowException
                    // when an integral value does not fit the target type.
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) + CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) + CastTo<int>(v2);
                    }
                }
                else if (v1 is decimal || v2 is decimal)
                {
                    output = Convert.ToDecimal(v1) + Convert.ToDecimal(v2);
                }
                else
                {
                    output = Convert.ToDouble(v1) + Convert.ToDouble(v2);
                }
            }
            else if (v1 is string)
            {
                // Concatenation uses the other value's ToString, so "n=" + 5 gives "n=5".
                output = (string)v1 + v2;
            }
            else if (v2 is string)
            {
                output = v1 + (string)v2;
            }
            else
            {
                // With no built-in rule left, a user-defined operator is searched on the right
                // operand's type first, then the left's, using the two runtime types as
                // parameters. The static method is invoked with a null target.
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_Addition", types) ?? t1.GetMethod("op_Addition", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                    return output;
                }
                method = t2.GetMethod("op_Addition", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_Addition", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        // The failure is logged before the throw, so it is recorded even if a
                        // caller catches the exception.
                        string errStr = "Unable to add objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Subtracts with the same promotion rules as _Plus but has no string case. A string
        /// operand therefore falls to the op_Subtraction lookup, and because System.String declares
        /// no such operator, that throws.
        /// </summary>
        protected static object _Diff(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in difference operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    double v11 = v1 is double ? (double)v1 : Convert.ToDouble(v1);
                    double v21 = v2 is double ? (double)v2 : Convert.ToDouble(v2);
                    output = v11 - v21;
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    // 5L - 2 gives long 3, while 5 - 2 gives int 3.
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) - CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) - CastTo<int>(v2);
                    }
                }
                else if (v1 is decimal || v2 is decimal)
                {
                    output = Convert.ToDecimal(v1) - Convert.ToDecimal(v2);
                }
                else
                {
                    output = Convert.ToDouble(v1) - Convert.ToDouble(v2);
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                // Searched on the right operand's type first, then the left's.
                MethodInfo method = t2.GetMethod("op_Subtraction", types) ?? t1.GetMethod("op_Subtraction", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                    return output;
                }
                method = t2.GetMethod("op_Subtraction", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_Subtraction", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to subtract objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// An instance method, unlike its siblings, because its error text reports this node's
        /// LineNo, ColumnNo and Expression. A numeric pair that is neither double nor fully
        /// integral throws here, instead of falling back to decimal or double as _Plus does.
        /// </summary>
        protected object _Times(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in multiplication operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    double v11 = v1 is double ? (double)v1 : Convert.ToDouble(v1);
                    double v21 = v2 is double ? (double)v2 : Convert.ToDouble(v2);
                    output = v11 * v21;
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        // 3 * 4L gives long 12; 3 * 4 gives int 12, and a product beyond the int
                        // range stays in int arithmetic.
                        output = CastTo<long>(v1) * CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) * CastTo<int>(v2);
                    }
                }
                else
                {
                    throw new Exception("Unable to multiply objects of types " + v1.GetType().Name + " and " + v2.GetType().Name);
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_Multiply", types) ?? t1.GetMethod("op_Multiply", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                    return output;
                }
                method = t2.GetMethod("op_Multiply", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_Multiply", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        // The message carries this expression's position and text so the failing
                        // operand pair can be located.
                        string errStr = string.Format("Unable to multiply objects of types {0} and {1}. Line#{2}, column # {3}: {4}", v1.GetType().Name, v2.GetType().Name, this.LineNo, this.ColumnNo, this.Expression);
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Divides with the same promotion rules. Integral operands use integer division, so 7 / 2
        /// gives int 3 while 7 / 2.0 gives 3.5. A zero integral divisor raises
        /// DivideByZeroException, whereas a zero double divisor yields infinity or NaN.
        /// </summary>
        protected static object _Div(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in division operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    double v11 = v1 is double ? (double)v1 : Convert.ToDouble(v1);
                    double v21 = v2 is double ? (double)v2 : Convert.ToDouble(v2);
                    output = v11 / v21;
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) / CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) / CastTo<int>(v2);
                    }
                }
                else
                {
                    throw new Exception("Unable to divide objects of types " + v1.GetType().Name + " and " + v2.GetType().Name);
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                // Searched on the right operand's type first, then the left's.
                MethodInfo method = t2.GetMethod("op_Division", types) ?? t1.GetMethod("op_Division", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                    return output;
                }
                method = t2.GetMethod("op_Division", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_Division", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to divide objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Remainder for integral pairs only, as long if either side is long and otherwise as int.
        /// The sign follows the dividend, so -7 % 3 gives -1. A zero divisor raises
        /// DivideByZeroException, and a pair such as 7.5 % 2 throws.
        /// </summary>
        protected static object _Mod(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in mod operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) % CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) % CastTo<int>(v2);
                    }
                }
                else
                {
                    throw new Exception("Unable to mod objects of types " + v1.GetType().Name + " and " + v2.GetType().Name);
                }
            }
            return output;
        }

        /// <summary>
        /// Raises v1 to the power v2; a double on either side goes straight to Math.Pow. Integral
        /// pairs for which _IsNegative(v2) is false are computed in double, rounded and returned as
        /// an integer. For example, 2 ^ 10 gives int 1024, while 2 ^ 40 gives 1099511627776, which
        /// is above int.MaxValue and so becomes long. Other integral pairs keep the double result
        /// from Math.Pow.
        /// </summary>
        protected static object _Power(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in power operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    double v11 = v1 is double ? (double)v1 : Convert.ToDouble(v1);
                    double v21 = v2 is double ? (double)v2 : Convert.ToDouble(v2);
                    output = System.Math.Pow(v11, v21);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2) && (!_IsNegative(v2)))
                {
                    double v11 = Convert.ToDouble(v1);
                    double v21 = Convert.ToDouble(v2);
                    // Rounding snaps the double from Math.Pow to a whole number before the integer
                    // conversion. A result beyond the long range makes Convert.ToInt64 throw
                    // OverflowException.
                    double r = System.Math.Round(System.Math.Pow(v11, v21));
                    if (v1 is long || v2 is long || r > int.MaxValue || r < int.MinValue)
                        output = Convert.ToInt64(r);
                    else
                        output = Convert.ToInt32(r);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    double v11 = Convert.ToDouble(v1);
                    double v21 = Convert.ToDouble(v2);
                    output = System.Math.Pow(v11, v21);
                }
                else
                {
                    throw new Exception("Unable to take the power of objects of types " + v1.GetType().Name + " and " + v2.GetType().Name);
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                // Non-numeric operands use op_ExclusiveOr, the method name behind C#'s ^ operator,
                // searched on the right type and then the left.
                MethodInfo method = t2.GetMethod("op_ExclusiveOr", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_ExclusiveOr", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to apply make objects of types " + v1.GetType().Name + " to the power of " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Numeric pairs compare as double when either side is double, and otherwise as long or
        /// int, so 2 &lt; 2.5 is true. Other pairs need a public op_LessThan for the runtime types;
        /// two strings therefore throw, since System.String declares no such operator.
        /// </summary>
        protected static object _LT(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in compare operation: Line {0}, column {1}");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    // CastTo<double> converts the integral side, so 3 < 3.0 compares 3.0 with 3.0
                    // and gives false.
                    output = CastTo<double>(v1) < CastTo<double>(v2);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) < CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) < CastTo<int>(v2);
                    }
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_LessThan", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_LessThan", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to compare objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Same dispatch as _LT, using &lt;= and op_LessThanOrEqual.
        /// </summary>
        protected static object _LE(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in compare operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    output = CastTo<double>(v1) <= CastTo<double>(v2);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) <= CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) <= CastTo<int>(v2);
                    }
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_LessThanOrEqual", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_LessThanOrEqual", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to compare objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Unboxes v when it already is a T; otherwise converts it with Convert.ChangeType.
        /// Unboxing a boxed int directly as long would throw InvalidCastException, so a boxed 5
        /// becomes 5L through the conversion. A value outside T's range throws OverflowException.
        /// </summary>
        private static T CastTo<T>(object v)
        {
            if (!(v is T))
                return (T)Convert.ChangeType(v, typeof(T));
            return (T)v;
        }

        /// <summary>
        /// Mirrors _LT with &gt; and op_GreaterThan; for example, 3L &gt; 2 compares as long and
        /// gives true.
        /// </summary>
        protected static object _GT(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in compare operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    output = CastTo<double>(v1) > CastTo<double>(v2);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) > CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) > CastTo<int>(v2);
                    }
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_GreaterThan", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_GreaterThan", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to compare objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Mirrors _LT with &gt;= and op_GreaterThanOrEqual.
        /// </summary>
        protected static object _GE(object v1, object v2)
        {
            if (v1 == null || v2 == null)
            {
                throw new Exception("Null reference used in compare operation. ");
            }

            object output = null;

            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    output = CastTo<double>(v1) >= CastTo<double>(v2);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) >= CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) >= CastTo<int>(v2);
                    }
                }
            }
            else
            {
                Type t1 = v1.GetType();
                Type t2 = v2.GetType();
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_GreaterThanOrEqual", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_GreaterThanOrEqual", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        string errStr = "Unable to compare objects of types " + v1.GetType().Name + " and " + v2.GetType().Name;
                        Core.LogUtility.Error(errStr);
                        throw new Exception(errStr);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Unlike the other helpers, this one accepts nulls: two nulls are equal, and a single null
        /// is unequal. Numbers compare by value across types, so 1 == 1.0 and 2L == 2 are both
        /// true. Two strings use string.Equals, an ordinal, case-sensitive match. Any other pair
        /// uses op_Equality on the right type and then the left, and without one falls back to
        /// v1.Equals, which by default compares references.
        /// </summary>
        protected static object _EQ(object v1, object v2)
        {
            if (v1 == null && v2 == null)
            {
                return true;
            }
            if (v1 == null || v2 == null)
            {
                return false;
            }
            object output = null;
            Type t1 = v1.GetType();
            Type t2 = v2.GetType();
            if (_IsNumeric(v1) && _IsNumeric(v2))
            {
                if (v1 is double || v2 is double)
                {
                    output = CastTo<double>(v1) == CastTo<double>(v2);
                }
                else if (_IsIntegral(v1) && _IsIntegral(v2))
                {
                    if (v1 is long || v2 is long)
                    {
                        output = CastTo<long>(v1) == CastTo<long>(v2);
                    }
                    else
                    {
                        output = CastTo<int>(v1) == CastTo<int>(v2);
                    }
                }
            }
            else if (v1 is string && v2 is string)
            {
                output = v1.Equals(v2);
            }
            else
            {
                Type[] types = { t1, t2 };

                MethodInfo method = t2.GetMethod("op_Equality", types);
                if (method != null)
                {
                    output = method.Invoke(null, new[] { v1, v2 });
                }
                else
                {
                    method = t1.GetMethod("op_Equality", types);
                    if (method != null)
                    {
                        output = method.Invoke(null, new[] { v1, v2 });
                    }
                    else
                    {
                        output = v1.Equals(v2);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Negates _EQ, so it shares _EQ's null handling: null != null gives false, and null != 1
        /// gives true.
        /// </summary>
        protected static object _NEQ(object v1, object v2)
        {
            return !(bool)_EQ(v1, v2);
        }

        /// <summary>
        /// Short-circuit AND: the right operand is not evaluated when the left one converts to
        /// false. Non-bool values go through Convert.ChangeType, so 0 is false, a nonzero number is
        /// true and the string "True" is true. The string "yes" throws FormatException, and null
        /// throws InvalidCastException.
        /// </summary>
        private object _And(JavaScriptElement lhsElement, JavaScriptElement rhsElement, IContext context, object input)
        {
            bool lhVal = false;
            bool rhVal = false;
            // Operands are evaluated with the input passed to Evaluate.
            object lhObject = lhsElement.Evaluate(context, input);
            if (lhObject is bool)
            {
                lhVal = (bool)lhObject;
            }
            else
            {
                lhVal = (bool)Convert.ChangeType(lhObject, typeof(bool));
            }
            // Returning here skips the right operand's evaluation and any side effects it has.
            if (lhVal == false)
            {
                return false;
            }
            object rhObject = rhsElement.Evaluate(context, input);
            if (rhObject is bool)
            {
                rhVal = (bool)rhObject;
            }
            else
            {
                rhVal = (bool)Convert.ChangeType(rhObject, typeof(bool));
            }

            // Once the left side is true, the result is just the right side's truth value.
            return rhVal;
        }

        /// <summary>
        /// Short-circuit OR with the same conversion rules as _And: a left value that converts to
        /// true returns true without evaluating the right operand.
        /// </summary>
        private object _Or(JavaScriptElement lhsElement, JavaScriptElement rhsElement, IContext context, object input)
        {
            bool lhVal = false;
            bool rhVal = false;
            object lhObject = lhsElement.Evaluate(context, input);
            if (lhObject is bool)
            {
                lhVal = (bool)lhObject;
            }
            else
            {
                lhVal = (bool)Convert.ChangeType(lhObject, typeof(bool));
            }

            if (lhVal == true)
            {
                return true;
            }
            object rhObject = rhsElement.Evaluate(context, input);
            if (rhObject is bool)
            {
                rhVal = (bool)rhObject;
            }
            else
            {
                rhVal = (bool)Convert.ChangeType(rhObject, typeof(bool));
            }

            // Once the left side is false, the result is the right side's truth value.
            return rhVal;
        }
    }
}
