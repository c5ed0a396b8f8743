/*
 * Handles the bracket-indexing expression target[args] in the script tree. The constructor takes
 * the target and argument nodes from a parsed rule, Evaluate reads an element, Assign writes one,
 * and ComputeType predicts the result type without running the script. CLR arrays are read and
 * written through the runtime's Get and Set methods, while any other object goes through its
 * indexer accessors get_Item and set_Item, found by reflection. When the value does not fit the
 * setter, Assign tries implicit conversion operators and then TypeConverters, and it notifies an
 * IContextCallback before and after the write when one is supplied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class ArrayExpression : JavaScriptElement
    {
        /// <summary>
        /// Holds the constructor's scope only when it is a concrete Scope; otherwise it is null,
        /// and the TypeConverterProvider fallback for array writes is not used.
        /// </summary>
        private Scope _scope;
        /// <summary>
        /// Placeholders: {0} is the expression text, {1} the full name of the target type.
        /// </summary>
        private const string ExceptionFormatString = "Array assignment expression {0} failed. Unable to find appropriate setter for type {1}";

        public ArrayExpression(Token token, IScope scope) : base(token)
        {
            _scope = scope as Scope;
            var ntToken = token as NonterminalToken;

            // Only rule 33 is accepted: child 0 is the indexed target and child 2 the argument
            // list, and child 1 is not read. Any other rule is logged and raised as a
            // ScriptException carrying the position.
            switch (ntToken.Rule.Id)
            {
                case 33:
                    Member = ntToken.Tokens[0].UserObject as JavaScriptElement;
                    ArgumentList = ntToken.Tokens[2].UserObject as ArgumentListElement;
                    break;
                default:
                    var exceptionMessage = $"Expression {Expression}: Unrecognized parser rule. Line {LineNo} column {ColumnNo}";
                    LogUtility.Error(exceptionMessage, null);
                    throw new ScriptException(exceptionMessage, LineNo,ColumnNo);
            }
        }

        public ArgumentListElement ArgumentList { get; set; }
        public JavaScriptElement Member { get; set; }

        /// <summary>
        /// Writes value into target[args]. The target and argument nodes are read again from the
        /// token's children rather than from Member and ArgumentList, and the target is evaluated
        /// with value passed as its input.
        /// </summary>
        public override void Assign(IContext context, object value)
        {
            var input = value;
            var ntToken = Token as NonterminalToken;
            if (ntToken == null)
                throw new Exception("ntToken is null.");

            var targetElement = ntToken.Tokens[0].UserObject as JavaScriptElement;
            if (targetElement == null)
                throw new Exception("targetElement is null.");

            var target = targetElement.Evaluate(context, input);
            if (target == null)
            {
                var literal = ComputeLiteralValue(null);
                throw new Exception("The target for the array expression " + literal + " is null.");
            }
                

            var argumentsElement = ntToken.Tokens[2].UserObject as ArgumentListElement;
            // With no argument list node, the assignment is skipped without any error.
            if (argumentsElement == null)
                return;

            var arguments = argumentsElement.Evaluate(context, null);
            var args = arguments as ArgumentList;
            object currentValue = null;

            var targetType = target.GetType();
            if (targetType.IsArray)
            {
                var parameters = args.ArgumentValues.ToArray();
                // The current element is fetched only when a callback will receive it: when the
                // before-callback is present, or when only the after-callback is present. If both
                // are set, the value read here also goes to the after-callback.
                if (context is IContextCallback contextCallback && contextCallback.BeforeArrayElementAssigned != null)
                {
                    currentValue = targetType.GetMethod("Get").Invoke(target, parameters);
                    contextCallback.BeforeArrayElementAssigned(target, parameters, currentValue, input);
                }
                else if (context is IContextCallback contextCb && contextCb.OnArrayElementAssigned != null)
                {
                    currentValue = targetType.GetMethod("Get").Invoke(target, parameters);
                }

                // A CLR array's Set takes the indices followed by the new value, e.g. Set(1, 2, v)
                // for a two-dimensional array.
                var setMethod = targetType.GetMethod("Set");

                var targetElementType = targetType.GetElementType();
                // null fits reference element types and Nullable<T>, but for an int[], for
                // example, it is rejected here before reflection is attempted.
                if (input == null && targetElementType.IsValueType)
                {
                    if (!IsNullable(targetElementType))
                    {
                        var message = string.Format(ExceptionFormatString, Expression, targetType.FullName);
                        LogUtility.Error(message, null);
                        throw new ScriptException(message);
                    }
                }

                // A value that the element type cannot accept is converted, first through an
                // op_Implicit on the element type and then through the scope's type converter. If
                // the scope or its provider is absent, the value is passed on unchanged.
                if (input != null && !targetElementType.IsAssignableFrom(input.GetType()))
                {
                    var implicitConverter = GetImplicitConverter(input.GetType(), targetElementType);
                    if (implicitConverter != null)
                    {
                        input = Convert(input, implicitConverter);
                    }
                    else if (_scope != null && _scope.TypeConverterProvider != null)
                    {
                        var converter = _scope.TypeConverterProvider.GetConverter(input.GetType());
                        if (converter.CanConvertTo(targetElementType))
                        {
                            input = converter.ConvertTo(input, targetElementType);
                        }
                        else
                        {
                            var message =
                                string.Format(ExceptionFormatString, Expression, targetType.FullName);
                            LogUtility.Error(message, null);
                            throw new ScriptException(message);
                        }
                    }
                }

                // Appending the value turns the argument list into the full argument sequence for
                // Set. parameters was copied beforehand, so the callbacks still receive only the
                // indices.
                args.Add(input, null);
                setMethod.Invoke(target, args.ArgumentValues.ToArray());
                
                if (context is IContextCallback contextCb1 && contextCb1.OnArrayElementAssigned != null)
                    contextCb1.OnArrayElementAssigned(target, parameters, currentValue, input);
            }
            else
            {
                // Index types come from the runtime values, e.g. an index of 1 yields typeof(int),
                // and they drive the get_Item lookups for the callbacks below.
                var parameterTypes = new List<Type>();
                foreach (var arg in args.ArgumentValues)
                {
                    parameterTypes.Add(arg.GetType());
                }

                var types = parameterTypes.ToArray();

                // All public indexer setters are collected, and the first one that accepts the
                // indices plus the value without conversion wins.
                var setMethods = targetType.GetMethods().Where(x => string.CompareOrdinal("set_Item", x.Name) == 0)
                    .ToList();
                var setMethod = setMethods.FirstOrDefault(x =>
                {
                    var parameters = new List<Object>();
                    parameters.AddRange(args.ArgumentValues);
                    parameters.Add(input);
                    return InvokeableWithParameter(x, parameters.ToArray());
                });

                // With no direct match, the code first tries a setter whose value parameter has an
                // implicit operator from the value's type, then one whose TypeDescriptor converter
                // can produce that type. The ScriptException is thrown only if both searches fail.
                if (setMethod == null)
                {
                    var parameters = new List<Object>();
                    parameters.AddRange(args.ArgumentValues);
                    parameters.Add(input);

                    var result = FindListSetMethodAndImplicitConverterForLastParameter(setMethods, parameters.ToArray());
                    if (result.Item1 == null)
                    {
                        var converterResult = FindListSetMethodAndTypeConverterForLastParameter(setMethods, parameters.ToArray());
                        if (converterResult.Item1 == null)
                        {
                            var message = string.Format(ExceptionFormatString, Expression, targetType.FullName);
                            LogUtility.Error(message, null);
                            throw new ScriptException(message);
                        }

                        setMethod = converterResult.Item1;
                        var converter = converterResult.Item2;
                        if (converter != null)
                        {
                            // Converts to the setter's last declared parameter type, which is the
                            // value position when the setter takes exactly the indices plus the
                            // value.
                            input = converter.ConvertTo(input, setMethod.GetParameters().Last().ParameterType);
                        }
                    }
                    else
                    {
                        setMethod = result.Item1;
                        var converter = result.Item2;
                        // Convert leaves null untouched, so a null value matched by the first
                        // search passes through with no converter.
                        input = Convert(input, converter);
                    }
                }

                var parameterValues = args.ArgumentValues.ToArray();
                
                // The callbacks mirror the array branch. If no get_Item matches the runtime index
                // types, the before-callback is skipped and the after-callback receives a null
                // current value.
                if (context is IContextCallback contextCallback && contextCallback.BeforeArrayElementAssigned != null)
                {
                    var getMethod = targetType.GetMethod("get_Item", types);
                    if (getMethod != null)
                    {
                        currentValue = getMethod.Invoke(target, parameterValues);
                        contextCallback.BeforeArrayElementAssigned(target, parameterValues, currentValue, input);
                    }
                }
                else if (context is IContextCallback contextCb && contextCb.OnArrayElementAssigned != null)
                {
                    var getMethod = targetType.GetMethod("get_Item", types);
                    if (getMethod != null)
                    {
                        currentValue = getMethod.Invoke(target, parameterValues);
                    }
                }


                // As in the array branch, the value is appended so that set_Item receives the
                // indices followed by the value.
                args.Add(input, null);
                setMethod.Invoke(target, args.ArgumentValues.ToArray());
                if (context is IContextCallback contextCb1 && contextCb1.OnArrayElementAssigned != null)
                    contextCb1.OnArrayElementAssigned(target, parameterValues, currentValue, input);
            }
        }

        /// <summary>
        /// Predicts the element type statically. A target type with an element type, such as an
        /// array, yields that type; otherwise the result is the return type of the get_Item
        /// overload matching the arguments' computed types. For example, a target typed
        /// Dictionary&lt;string,int&gt; with a string index gives int.
        /// </summary>
        public override Type ComputeType(IScope scope, Type inputType)
        {
            Type type;

            var ntToken = Token as NonterminalToken;
            var target = ntToken.Tokens[0].UserObject as JavaScriptElement;
            var targetType = target.ComputeType(scope, null);

            if (targetType == null)
            {
                var literal = ComputeLiteralValue(null);
                throw new Exception("Unable to determine the target type of the expression " + literal);
            }
            
            if (targetType.HasElementType)
            {
                type = targetType.GetElementType();
            }
            else
            {
                var argumentsElement = ntToken.Tokens[2].UserObject as ArgumentListElement;
                var parameterTypes = new List<Type>();
                argumentsElement.GetTypeList(scope, null, parameterTypes);
                var types = parameterTypes.ToArray();
                var methodInfo = targetType.GetMethod("get_Item", types);
                type = methodInfo.ReturnType;
            }


            return type;
        }

        /// <summary>
        /// Reads target[args] at run time. Unlike ComputeType, it picks the indexer overload from
        /// the runtime types of the argument values rather than from their computed static types.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            var result = (object)null;
            var ntToken = Token as NonterminalToken;
            var target = (ntToken.Tokens[0].UserObject as JavaScriptElement).Evaluate(context, input);
            if(target == null)
            {
                var literal = ComputeLiteralValue(null);
                throw new Exception("The target for the array expression "+ literal + " is null.");
            }

            var arguments = (ntToken.Tokens[2].UserObject as ArgumentListElement).Evaluate(context, null);
            var args = arguments as ArgumentList;

            var targetType = target.GetType();
            if (targetType.IsArray)
            {
                
                // Array's Get takes one index per dimension, so a two-dimensional array needs two
                // arguments.
                result = targetType.GetMethod("Get").Invoke(target, args.ArgumentValues.ToArray());

            }
            else
            {   
                var parameterTypes = new List<Type>();
                foreach (var arg in args.ArgumentValues)
                {
                    parameterTypes.Add(arg.GetType());
                }
                var types = parameterTypes.ToArray();

                result = targetType.GetMethod("get_Item", types).Invoke(target, args.ArgumentValues.ToArray());
            }
                
            return result;
        }

        /// <summary>
        /// Applies a static op_Implicit operator to a non-null value. A null input, or no
        /// converter, returns the input unchanged.
        /// </summary>
        private static object Convert(object input, MethodInfo implicitConverter)
        {
            if (input == null)
                return null;

            if (implicitConverter != null)
            {
                return implicitConverter.Invoke(null, new object[] { input });
            }
            return input;
        }

        /// <summary>
        /// Checks each setter in order, looking only at the parameter at the position of the last
        /// supplied argument, which is the value. For a null value it returns the first setter that
        /// InvokeableWithParameter approves, with no converter. Otherwise it returns the first
        /// setter whose parameter type there has an implicit operator from the value's type,
        /// without checking the index parameters. (null, null) means no match.
        /// </summary>
        private static Tuple<MethodInfo, MethodInfo> FindListSetMethodAndImplicitConverterForLastParameter(IList<MethodInfo> setMethods, params object[] parameters)
        {
            if (!setMethods.Any() || !parameters.Any())
            {
                return new Tuple<MethodInfo, MethodInfo>(null,null);
            }

            foreach (var setMethod in setMethods)
            {
                var setParameters = setMethod.GetParameters();
                // Indices (1) plus a value give two parameters, so index is 1, the setter's second
                // parameter.
                int index = parameters.Count() - 1;
                var expectedType = setParameters[index].ParameterType;

                var input = parameters[index];
                if (input == null)
                {
                    if (InvokeableWithParameter(setMethod, parameters))
                    {
                        return new Tuple<MethodInfo, MethodInfo>(setMethod, null);
                    }
                    continue;
                }

                else
                {
                    var implicitConverter = GetImplicitConverter(input.GetType(), expectedType);
                    if (implicitConverter != null)
                    {
                        return new Tuple<MethodInfo, MethodInfo>(setMethod, implicitConverter);
                    }
                }
            }

            return new Tuple<MethodInfo, MethodInfo>(null,null);
        }

        /// <summary>
        /// Runs the same search as the implicit-operator variant, but a non-null value qualifies a
        /// setter when the TypeDescriptor converter for the value's type can convert to the
        /// parameter type at that position.
        /// </summary>
        private static Tuple<MethodInfo, TypeConverter> FindListSetMethodAndTypeConverterForLastParameter(IList<MethodInfo> setMethods, params object[] parameters)
        {
            if (!setMethods.Any() || !parameters.Any())
            {
                return new Tuple<MethodInfo, TypeConverter>(null, null);
            }

            foreach(var setMethod in setMethods)
            {
                var setMethodParameters = setMethod.GetParameters();
                int index = parameters.Count()-1;
                var expectedType = setMethodParameters[index].ParameterType;

                var input = parameters[index];
                if (input == null)
                {
                    if (InvokeableWithParameter(setMethod, parameters))
                    {
                        return new Tuple<MethodInfo, TypeConverter>(setMethod, null);
                    }
                    continue;
                 }

                 var converter = TypeDescriptor.GetConverter(input.GetType());
                 if (converter.CanConvertTo(expectedType))
                 {
                     return new Tuple<MethodInfo, TypeConverter>(setMethod, converter);
                 }
             }

            return new Tuple<MethodInfo, TypeConverter>(null, null);
        }

        /// <summary>
        /// Searches the target type's public methods for an op_Implicit whose single parameter
        /// accepts the source type. Operators defined on the source type are not considered, and
        /// the return type is not checked.
        /// </summary>
        private static MethodInfo GetImplicitConverter(Type sourceType, Type targetType)
        {
            return targetType.GetMethods()
               .Where(x => string.CompareOrdinal("op_Implicit", x.Name) == 0)
               .FirstOrDefault(x => x.GetParameters().Count() == 1 && x.GetParameters()[0].ParameterType.IsAssignableFrom(sourceType));
        }
        
        /// <summary>
        /// Returns true when the arguments can be passed as they are. There must be no more
        /// arguments than parameters, and any extra trailing parameters must be optional. null is
        /// allowed only for reference or Nullable&lt;T&gt; parameters, and each non-null value must
        /// be assignable without conversion. For example, set_Item(int, string) accepts (2, "x")
        /// but not (2L, "x").
        /// </summary>
        private static bool InvokeableWithParameter(MethodInfo method, object[] parameters)
        {
            var appropriateMethodParameters = method.GetParameters();
            if (appropriateMethodParameters.Count() < parameters.Count())
                return false;

            if (appropriateMethodParameters.Count() > parameters.Count())
            {
                for (var i = parameters.Count(); i < appropriateMethodParameters.Count(); ++i)
                {
                    if (!appropriateMethodParameters[i].IsOptional)
                        return false;
                }
            }
             
            for (var i = 0; i < parameters.Count(); ++i)
            {
                var setMethodArgValue = parameters[i];
                var expectedType = appropriateMethodParameters[i].ParameterType;
                if (setMethodArgValue == null)
                {
                    if (expectedType.IsValueType && !IsNullable(expectedType))
                        return false;
                }
                else
                {
                    if (!expectedType.IsAssignableFrom(setMethodArgValue.GetType()))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true only for closed Nullable&lt;T&gt; types such as int?.
        /// </summary>
        private static bool IsNullable(Type type)
        {
            return type.GetTypeInfo().IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

    }
}
