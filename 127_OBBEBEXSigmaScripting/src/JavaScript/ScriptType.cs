/*
 * Connects script code to .NET types through reflection. CLRType wraps a System.Type so scripts
 * can construct instances, call static methods, and read or write static properties and fields.
 * DynamicType hands construction to an IDynamicType. Functions provides script-level helpers for
 * namespaces and for loading, evaluating and requiring script files. Script arguments arrive as an
 * ArgumentListElement and are evaluated against an IContext. Each ScriptType argument is then
 * typed by its TypeOfType and replaced by its TypeSystemType before binding. Binding tries an
 * exact signature first, then falls back to array, object[] and name-only matches. When the
 * context also implements IContextCallback, its hooks run around instance creation, static calls
 * and static member writes.
 */
using OBBEBEX.Sigma.Scripting.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{    
    /// <summary>
    /// Maps CLR types to JavaScript script types
    /// </summary>
    public class CLRType : ScriptType
    {
        /// <summary>
        /// May be null, since the single-argument constructor passes null. InvokeStaticMethod
        /// checks for null before reading AcceptJavaScriptMemberNameConventions, but the static
        /// helpers below dereference their options argument directly.
        /// </summary>
        public JavaScriptExpression.ScriptOptions ScriptOptions { get;  set; }

        /// <summary>
        /// Both constructors are internal, so instances are created by code in this assembly rather
        /// than by scripts.
        /// </summary>
        internal CLRType(Type type, JavaScriptExpression.ScriptOptions options)
        {
            // Type can still be null here; CreateInstance calls BindType to give a subclass the
            // chance to fill it in before it fails.
            Type = type;
            this.ScriptOptions = options;
        }

        internal CLRType(Type type) : this(type, null)
        {
        }

        /// <summary>
        /// The CLR type
        /// </summary>
        public Type Type { get; protected set; }

        /// <summary>
        /// Hook with an empty body, called by CreateInstance only when Type is still null. An
        /// override is expected to set Type; if it stays null, CreateInstance throws.
        /// </summary>
        public virtual void BindType()
        {
        }

        public override string Name
        {
            // Scripts see the namespace-qualified name, for example "System.Text.StringBuilder",
            // not the short name.
            get { return Type.FullName; }
        }

        /// <summary>
        /// Picks a constructor in this order: a constructor that takes the raw ArgumentListElement;
        /// an exact match on the evaluated argument types; a constructor taking an array of the
        /// first argument's type; one taking object[]; and finally a scan of all constructors for a
        /// compatible fixed list or a fixed prefix followed by object[]. Any non-null result is
        /// reported to OnNewInstanceCreated, except an instance built by the ArgumentListElement
        /// constructor, which returns before the callback.
        /// </summary>
        public override object CreateInstance(IContext context, ArgumentListElement arglistElement, JavaScriptElement invokingElement)
        {
            // The invoking element supplies the line and column for every error raised further
            // down, so it is required up front.
            if (invokingElement == null)
            {
                LogUtility.Error($"ScriptType.CreateInstance: No invoking element.");
                throw new ArgumentException($"ScriptType.CreateInstance: No invoking element.");
            }
            var instance = (object)null;
            //dotNetObject.ctor(arglist)
            if (Type == null)
            {
                // Type is bound lazily, so a subclass can defer resolving its CLR type until the
                // first instantiation.
                BindType();
            }
            var type = Type;
            if(type == null)
            {
                var message = $"No CLR type given, unable to instanstiate type. Line # {arglistElement.LineNo}, column #{arglistElement.ColumnNo}. ";
                LogUtility.Error(message);
                throw new Exception(message);
            }
            //look for a constructor taking the argument list element
            var clrTypeCtor = type.GetConstructor(new Type[] { typeof(ArgumentListElement) });
            // A type can take over parsing of its own arguments by exposing a constructor with a
            // single ArgumentListElement parameter. That path is used only when an argument list
            // was actually given; otherwise binding falls through to the evaluated-argument search
            // with zero arguments.
            if (clrTypeCtor != null && arglistElement != null)
            {
                instance = clrTypeCtor.Invoke(new object[] { arglistElement });
            }
            else
            {
                // argTypes and argInstances stay index-aligned: entry i of each describes script
                // argument i. The constructor scan below relies on this.
                var argTypes = new List<Type>();
                var argInstances = new List<object>();
                if (arglistElement != null)
                {
                    //get the argument types
                    var args = ((arglistElement.Evaluate(context, null)) as ArgumentList).ArgumentValues;
                    foreach (var arg in args)
                    {
                        // A ScriptType argument is typed by TypeOfType and passed as
                        // TypeSystemType. For a CLRType that means typeof(Type) and the wrapped
                        // Type itself, so a script that passes a type reference binds to a
                        // constructor parameter of type Type. A null argument is typed as object.
                        var argType = (arg is ScriptType) ? (arg as ScriptType).TypeOfType : (arg?.GetType() ?? typeof(object));
                        //only get the core component of this script type
                        argTypes.Add(argType);
                        if (arg is ScriptType)
                        {
                            argInstances.Add((arg as ScriptType).TypeSystemType);
                        }
                        else
                        {
                            argInstances.Add(arg);
                        }
                    }
                }
                var argumentInstances = argInstances.ToArray();
                var argumentTypes = argTypes.ToArray();
                // Uses the exact argument types. For example, the arguments "a" and 3 produce {
                // string, int }, which matches only a constructor declared (string, int).
                var constructor = type.GetConstructor(argumentTypes);

                //No match by target type, try by any constructor with object[] as the only argument, 
                //where the argList is able to constuct a valid object array
                if (constructor == null)
                {
                    //no default constructor, use unconditional params object[] constructors
                    if (argumentInstances.Length == 0)
                    {
                        // With no arguments, the exact lookup above asked for a parameterless
                        // constructor. No array- or params-based fallback can apply to an empty
                        // list, so this fails immediately.
                        var msg = $"Type {type} has no default constructor. Choose another constructor. Line {invokingElement.LineNo}, column {invokingElement.ColumnNo}";
                        LogUtility.Error(msg);
                        throw new ScriptException(msg, invokingElement.LineNo, invokingElement.ColumnNo);
                    }

                    // The array type is built from the runtime type of the first argument. For the
                    // arguments "x" and "y", it looks for a constructor taking string[].
                    var arrayType = argumentInstances[0].GetType().MakeArrayType();

                    //this constructor will first try to use a ctor with the type of the first element in the arglist, then
                    //try any params object[] constructor
                    constructor = type.GetConstructor(new[] { arrayType });
                    if (constructor == null)
                    {
                        constructor = type.GetConstructor(new[] { typeof(object[]) });
                    }
                    if (constructor != null)
                    {
                        // The whole argument array is passed as the single constructor argument.
                        // For the arguments "x" and 3 with a constructor taking object[], the
                        // constructor receives object[] { "x", 3 }.
                        instance = constructor.Invoke(new object[] { argumentInstances });
                    }

                    //No match by ctor params object[], also try to find a non-unconditional params object[] constructor where the
                    //last constructor argument is a params object[] and use the behavior of object[] calling for the remaining arguments
                    else
                    {
                        // Constructors are tried in the order reflection returns them, and the
                        // first compatible one wins.
                        foreach (var ctor in type.GetConstructors())
                        {
                            var found = false;
                            var ctorParams = ctor.GetParameters();
                            // Finds the last parameter whose type is exactly object[]. The code
                            // below then treats the last position in the signature as the variadic
                            // slot.
                            var paramsObject = ctorParams.LastOrDefault(pi => pi.ParameterType == typeof(object[]));

                            if (paramsObject != null)
                            {
                                // The fixed parameters (all but the last) must each have an
                                // argument, so the script needs at least Length - 1 arguments.
                                if (ctorParams.Length - 1 > argTypes.Count) continue;
                                for (int i = 0; i < ctorParams.Length - 1; i++)
                                {
                                    if (!ctorParams[i].ParameterType.IsAssignableFrom(argTypes[i]))
                                    {
                                        // Despite its name, found marks a mismatch here: true
                                        // means a fixed parameter cannot accept the corresponding
                                        // argument type, so this constructor is skipped.
                                        found = true;
                                        break;
                                    }
                                }
                                if (found == true) continue;
                                constructor = ctor;

                                var typicalParamsObject = new List<object>();
                                var variableParamsObject = new List<object>();

                                // Example: for a constructor (string name, object[] rest) and the
                                // arguments "a", 1, 2, the first list gets "a" and the variable
                                // list gets 1 and 2. The constructor is then invoked with { "a",
                                // object[] { 1, 2 } }.
                                for (int i = 0; i < ctorParams.Length - 1; i++)
                                {
                                    typicalParamsObject.Add(argumentInstances[i]);
                                }
                                for (int i = ctorParams.Length - 1; i < argumentInstances.Length; i++)
                                {
                                    variableParamsObject.Add(argumentInstances[i]);
                                }
                                typicalParamsObject.Add(variableParamsObject.ToArray());
                                instance = constructor.Invoke(typicalParamsObject.ToArray());
                                break;
                            }
                            else
                            {
                                // A constructor without an object[] parameter must match the
                                // argument count exactly, and each parameter must be assignable
                                // from the argument's type. This also accepts base types and
                                // interfaces that the exact lookup above missed.
                                if (ctorParams.Length != argTypes.Count)
                                    continue;
                                var args = true;
                                for (int i = 0; i < ctorParams.Length; i++)
                                {
                                    if (!ctorParams[i].ParameterType.IsAssignableFrom(argTypes[i]))
                                    {
                                        args = false;
                                        break;
                                    }
                                }
                                if (!args) continue;
                                constructor = ctor;
                                instance = ctor.Invoke(argumentInstances);
                                break;
                            }
                        }
                    }
                    // Reached when every strategy in this branch has failed. The message includes
                    // the script text of the invoking element.
                    if (constructor == null)
                    {
                        var msg = $"Unable to find the constructor of type {type} matching the argument list {invokingElement.Expression}. Line {invokingElement.LineNo}, column {invokingElement.ColumnNo}";
                        LogUtility.Error(msg);
                        throw new ScriptException(msg, invokingElement.LineNo, invokingElement.ColumnNo);
                    }
                }

                //invoke the constructor
                else
                {
                    instance = constructor.Invoke(argumentInstances);
                }

                // Instances from the ArgumentListElement constructor path never reach this point,
                // so they are not reported.
                if (instance != null)
                {
                    var contextCallback = context as IContextCallback;
                    if (contextCallback != null)
                    {
                        if (contextCallback.OnNewInstanceCreated != null)
                            contextCallback.OnNewInstanceCreated(instance);
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Parameterless construction: with a null argument list, the exact-match lookup asks for a
        /// parameterless constructor, and its absence raises the "no default constructor" error.
        /// </summary>
        public override object CreateInstance(IContext context, JavaScriptElement invokingElement)
        {
            return this.CreateInstance(context, null, invokingElement);
        }

        /// <summary>
        /// Resolves a static method by name and arguments, invokes it, and writes back out and
        /// by-ref results to the script variables passed in those positions. When every argument is
        /// a Type and a generic method definition has the same number of type parameters, it
        /// returns an unexecuted DeferredMethodInvocation of the closed generic method instead of
        /// calling anything.
        /// </summary>
        public override object InvokeStaticMethod(string memberName, IContext context, ArgumentListElement arglistElement)
        {
            var returnValue = (object)null;
            var type = Type;

            var argTypes = new List<Type>();
            var argInstances = new List<object>();

            ArgumentList args = null;

            if (arglistElement != null)
            {
                args = ((arglistElement.Evaluate(context, null)) as ArgumentList);
                foreach (var arg in args.ArgumentValues)
                {
                    if (arg != null)
                    {
                        // Same unwrapping as in CreateInstance: a ScriptType contributes its
                        // TypeOfType and TypeSystemType, and a null is typed as object while
                        // staying null in the instance list.
                        var argType = (arg is ScriptType) ? (arg as ScriptType).TypeOfType : arg.GetType();
                        //only get the core component of this script type
                        argTypes.Add(argType);
                        if (arg is ScriptType)
                        {
                            argInstances.Add((arg as ScriptType).TypeSystemType);
                        }
                        else
                        {
                            argInstances.Add(arg);
                        }
                    }
                    else
                    {
                        argInstances.Add(arg);
                        argTypes.Add(typeof(object));
                    }
                }
            }

            var argumentTypes = argTypes.ToArray();
            // Recognises generic type arguments. For example, passing a single CLRType for
            // System.String makes argInstances contain only a Type, so a one-parameter generic
            // method Foo<T> is closed as Foo<string>. With no arguments at all, All also returns
            // true.
            if (argInstances.All(a => a is Type))
            {
                //attempt to bind first with target type and then try other options
                var methodAttempt = TypeExtensions.GetStaticMethod(type, memberName, false);
                //Ignore case-sensitive matching options
                if (methodAttempt == null && ScriptOptions != null && ScriptOptions.AcceptJavaScriptMemberNameConventions)
                {
                    methodAttempt = TypeExtensions.GetStaticMethod(type, memberName, true);
                    // The second lookup passes true. Its result is kept only if
                    // ScriptHelper.CompareMemberNames accepts the script name against the method's
                    // real name; otherwise it is discarded.
                    if (methodAttempt != null && (!ScriptHelper.CompareMemberNames(memberName, methodAttempt.Name)))
                        methodAttempt = null;
                }
                if (methodAttempt != null && methodAttempt.IsGenericMethodDefinition &&
                    methodAttempt.GetGenericArguments().Count() == args.ArgumentValues.Count)
                {
                    var genTypes = argInstances.Select(t => (Type)t).ToArray();
                    var methodInvocation = new OBBEBEX.Sigma.Scripting.JavaScript.MethodCallExpression.DeferredMethodInvocation(null, methodAttempt.MakeGenericMethod(genTypes));
                    return methodInvocation;
                }
            }
            // Primary binding: a static method whose signature matches the evaluated argument
            // types. The same two-step lookup by name convention follows.
            var staticMethod =  TypeExtensions.GetStaticMethod(type, memberName, argumentTypes, false);
            if (staticMethod == null && ScriptOptions != null && ScriptOptions.AcceptJavaScriptMemberNameConventions)
            {
                staticMethod = TypeExtensions.GetStaticMethod(type, memberName, argumentTypes, true);
                if (staticMethod != null && (!ScriptHelper.CompareMemberNames(memberName, staticMethod.Name)))
                    staticMethod = null;
            }
            if (staticMethod == null)
            {
                //try to see if the type supports objects of an array type for variadic invocation
                if (argumentTypes.Length != 0 && argumentTypes.All(t => t == argumentTypes[0]))
                {
                    var commonArgType = argumentTypes[0];
                    staticMethod = TypeExtensions.GetStaticMethod(type, memberName, new Type[] { commonArgType.MakeArrayType() }, false);
                    if (staticMethod != null)
                    {
                        var arrInst = Array.CreateInstance(commonArgType, argumentTypes.Length);
                        for (int i = 0; i < argumentTypes.Length; i++)
                        {
                            arrInst.SetValue(args.ArgumentValues[i], i);
                        }
                        argInstances.Clear();
                        argInstances.Add(arrInst);
                    }
                }
                //try to see if the type supports an unconditional-params provision
                if (staticMethod == null)
                {
                    // Last array fallback: a method taking object[] receives all evaluated
                    // argument values packed into one array.
                    staticMethod = type.GetMethod(memberName, new Type[] { typeof(object[]) });
                    if (staticMethod != null)
                    {
                        argInstances.Clear();
                        argInstances.Add(args.ArgumentValues.ToArray());
                    }
                }
            }
            if (staticMethod == null)
            {
                //try to see if the type supports an ArgList invocation
                staticMethod = TypeExtensions.GetStaticMethod(type, memberName, new Type[] { typeof(ArglistElement) }, false);
                if (staticMethod != null && arglistElement != null)
                {
                    // A method taking the argument element itself gets it without the evaluated
                    // values and returns directly, bypassing the callbacks and the out-parameter
                    // write-back.
                    returnValue = staticMethod.Invoke(null, new object[] { arglistElement });
                    return returnValue;
                }
            }
            //No match and no suitable arrays, now just try any method with name
            if (staticMethod == null)
            {
                // Name-only lookup, used when no signature matched. If a method is found, its
                // parameter count must equal the number of script arguments, or the call is
                // rejected with a ScriptException.
                staticMethod = TypeExtensions.GetStaticMethod(type, memberName, false);
                if(staticMethod == null && ScriptOptions != null && ScriptOptions.AcceptJavaScriptMemberNameConventions)
                {
                    staticMethod = TypeExtensions.GetStaticMethod(type, memberName, true);
                    if (staticMethod != null && (!ScriptHelper.CompareMemberNames(memberName, staticMethod.Name)))
                        staticMethod = null;
                }

                //If there is an ambiguity issue with overloaded methods, we accept that we choose the first
                //with the correct number of params
                if (staticMethod != null && arglistElement.NumberOfArguments != staticMethod.GetParameters().Length)
                {
                    var message = string.Format("Attempted to call method {0} of type {1} called with the wrong number of arguments: Line {2}",
                         staticMethod.Name, staticMethod.DeclaringType.FullName, arglistElement.LineNo);
                    LogUtility.Error(message);
                    throw new ScriptException(message, arglistElement.LineNo, arglistElement.ColumnNo);
                }
            }
            
            if (staticMethod != null)
            {
                // The array is created once and shared with the callbacks and the invoke.
                // Reflection writes out and ref results back into this array, which the loop below
                // reads.
                var processedArgInstances = argInstances.ToArray();
                var contextCallback = context as IContextCallback;
                if (contextCallback != null)
                {
                    // Runs before the call and receives the same array that will be passed to
                    // Invoke, so changes it makes to the elements reach the method.
                    if (contextCallback.BeforeStaticMethodInvoke != null)
                        contextCallback.BeforeStaticMethodInvoke(type, memberName, processedArgInstances);
                }
                try
                {
                    returnValue = staticMethod.Invoke(null, processedArgInstances);
                }
                catch (Exception e)
                {
                    // Any exception thrown by the target method, or by Invoke itself, is logged
                    // and rethrown as a ScriptException carrying the argument list's position,
                    // with the original as the inner exception.
                    var message = string.Format("Error invoking method {0} at line {1}: {2}",
                     memberName,
                     arglistElement.ElementLocation.LineNr + 1, e.Message);
                    LogUtility.Error(message);
                    throw new ScriptException(message, arglistElement.LineNo, arglistElement.ColumnNo, e);
                }
                var pars = staticMethod.GetParameters();
                for (int i = 0; i < pars.Length; i++)
                {
                    var parType = pars[i].ParameterType;
                    // A non-array type with an element type is a by-ref or pointer parameter.
                    // Together with out parameters, these are the positions whose results must be
                    // copied back to the script.
                    if (pars[i].IsOut || (parType.IsArray == false && parType.HasElementType == true))
                    {
                        //this could be a potential result output from a ref/out parameter, or
                        //an array element update value
                        var expr = args.ArgumentElements[i];
                        // Only an argument written as a plain variable can receive the value. For
                        // a literal or compound expression, the updated value is dropped.
                        if (expr.IsVariable)
                        {
                            //update the arg value (in case of arrays this is a re-assignment to the result of the
                            //array-level update method invocation, not necessarily that some element has been changed)
                            var varName = expr.Expression;
                            // Rebinds the variable in the context to the value reflection left in
                            // the argument array. A script calling Parse(text, result) with an out
                            // parameter sees result updated afterwards.
                            context.BindVariable(varName, processedArgInstances[i]);
                        }
                    }
                }
                if (contextCallback != null)
                {
                    if (contextCallback.OnStaticMethodExecuted != null)
                        contextCallback.OnStaticMethodExecuted(type, memberName, processedArgInstances, returnValue);
                }
            }
            else
            {
                // Every lookup strategy failed. The message uses the short type name.
                var message = string.Format("Static member {0} not found on type {1}", memberName, Type.Name);
                LogUtility.Error(message);
                throw new Exception(message);
            }
            return returnValue;
        }   

        /// <summary>
        /// Static properties are checked before static fields. Instance members are never
        /// considered.
        /// </summary>
        public override bool HasProperty(string propName)
        {
            if(TypeExtensions.GetStaticProperty(Type, propName, ScriptOptions) != null)
            {
                return true;
            }
            else if (TypeExtensions.GetStaticField(Type, propName, ScriptOptions) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a property value in this object. No support for spanned property expressions.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propName)
        {
            object objValue = null;
            // Checks properties first, so a property hides a static field of the same name.
            var property = GetStaticProperty(Type, propName, ScriptOptions);
            if (property != null)
            {
                // Only a public getter is returned here, so a property with a non-public getter is
                // reported as having none.
                var getter = property.GetGetMethod();
                if (getter != null)
                {
                    //Property
                    objValue = getter.Invoke(null, new object[0]);
                }
                else
                {
                    //Property with no getter, throw error
                    var message = string.Format("Property {0} has no getter", propName);
                    LogUtility.Error(message);
                    throw new Exception(message);
                }
            }
            else
            {
                // A name that matches neither a property nor a field yields null instead of an
                // error, so scripts can probe for optional members.
                var field = GetStaticField(Type, propName, ScriptOptions);
                if (field != null)
                {
                    //Field
                    objValue = field.GetValue(null);
                }
                else
                {
                    //Maybe it's not an error - it could also (just) be a non-existent property that is not defined on the object
                    objValue = null;
                }
            }
            return objValue;
        }

        /// <summary>
        /// The four static helpers delegate directly to TypeExtensions, passing the options through
        /// unchanged.
        /// </summary>
        public static PropertyInfo GetStaticProperty(Type type, string propName, JavaScriptExpression.ScriptOptions options)
        {
            return TypeExtensions.GetStaticProperty(type, propName, options);
        }
        public static PropertyInfo GetProperty(Type type, string propName, JavaScriptExpression.ScriptOptions options)
        {
            return TypeExtensions.GetProperty(type, propName, options);
        }
        public static FieldInfo GetStaticField(Type type, string propName, JavaScriptExpression.ScriptOptions options)
        {
            return TypeExtensions.GetStaticField(type, propName, options);
        }
        public static FieldInfo GetField(Type type, string propName, JavaScriptExpression.ScriptOptions options)
        {
            return TypeExtensions.GetField(type, propName, options);
        }

        /// <summary>
        /// Writes a static property, or if none is found, a static field of the same name. It
        /// throws when neither exists or the property has no public setter. Callbacks run in the
        /// order: read old value, BeforeStaticPropertyChanged, write, OnStaticPropertyChanged.
        /// </summary>
        public override void SetPropertyValue(string propName, object propValue, IContext context)
        {
            //attempt to find a property or field on the target object with the property name
            //and set its value (writableProperty = propValue)
            var property = GetStaticProperty(Type, propName, ScriptOptions);
            if (property != null)
            {
                //Property found, now get the setter method
                var setter = property.GetSetMethod();
                if (setter != null)
                {
                    //see if we have a onPropertyChanged implementation
                    object oldValue = null;
                    // The old value is read only when OnStaticPropertyChanged is registered. A
                    // context that registers only BeforeStaticPropertyChanged therefore receives
                    // null as the old value.
                    var contextCallback = context as IContextCallback;
                    if (contextCallback != null)
                    {
                        if (contextCallback.OnStaticPropertyChanged != null)
                        {
                            // A write-only property has no getter, so its old value stays null.
                            var value = property.GetGetMethod();
                            if (value != null)
                            {
                                oldValue = value.Invoke(null, new object[0]);
                            }
                        }
                    }

                    //beforePropertyChanged
                    if (contextCallback != null)
                    {
                        if (contextCallback.BeforeStaticPropertyChanged != null)
                        {
                            contextCallback.BeforeStaticPropertyChanged(Type, propName, oldValue, propValue);
                        }
                    }

                    // propValue is passed as is. Reflection throws if its type does not fit the
                    // property.
                    setter.Invoke(null, new object[] { propValue });

                    //onPropertyChanged
                    if (contextCallback != null)
                    {
                        if (contextCallback.OnStaticPropertyChanged != null)
                        {
                            contextCallback.OnStaticPropertyChanged(Type, propName, oldValue, propValue);
                        }
                    }
                }
                else
                { 
                    //Error no setter
                    var message = string.Format("Property {0} has no setter", propName);
                    LogUtility.Error(message);
                    throw new Exception(message);
                }
            }
            else
            {
                // Field path, reached only when no static property of that name exists. It follows
                // the same callback order as the property path.
                var field = GetStaticField(Type, propName, ScriptOptions);
                if (field != null)
                {
                    //Field found, update value
                    object oldValue = null;
                    var contextCallback = context as IContextCallback;
                    if (contextCallback != null)
                    {
                        if (contextCallback.OnStaticPropertyChanged != null)
                        {
                            oldValue = field.GetValue(null);
                        }
                    }

                    //beforePropertyChanged
                    if (contextCallback != null)
                    {
                        if (contextCallback.BeforeStaticPropertyChanged != null)
                        {
                            contextCallback.BeforeStaticPropertyChanged(Type, propName, oldValue, propValue);
                        }
                    }

                    // propValue is stored without conversion, so a value whose type does not fit
                    // the field throws from reflection.
                    field.SetValue(null, propValue);

                    //onPropertyChanged
                    if (contextCallback != null)
                    {
                        if (contextCallback.OnStaticPropertyChanged != null)
                        {
                            contextCallback.OnStaticPropertyChanged(Type, propName, oldValue, propValue);
                        }
                    }                    
                }
                else
                {
                    //no writable property or field with the given name
                    var message = string.Format("Target type {0} has no static property or field {1}",Type.Name, propName);
                    LogUtility.Error(message);
                    throw new Exception(message);
                }
            }            
        }

        /// <summary>
        /// The CLR type that is used to represent this type. In this case it is the CLR type.
        /// </summary>
        public override Type TypeOfType
        {
            // All CLRType instances report System.Type. This is the type the binders in this file
            // use when a type reference is passed as an argument.
            get { return typeof(Type); }
        }

        /// <summary>
        /// The wrapped Type itself is the value passed to reflection in place of this wrapper.
        /// </summary>
        public override object TypeSystemType
        {
            get { return Type; }
        }

        /// <summary>
        /// The scope argument is not used. The lookup depends only on the wrapped Type and the
        /// name.
        /// </summary>
        public override MemberInfo[] GetPropertyOrFieldInfo(string memberName, IScope scope)
        {
            return TypeExtensions.FindTypeMember(Type, memberName);
        }

        /// <summary>
        /// Attempts to find a matching method based on the target type and argument types.
        /// </summary>
        /// <param name="targetType">The target type we are searching for a method.</param>
        /// <param name="methodName">The method name we are looking for.</param>
        /// <param name="types">The parameter (arg) types used for binding.</param>
        /// <returns>The first matching <see cref="MethodInfo"/>, otherwise null</returns>
        /// <remarks>
        /// Will also take account of ref/out parameters as methods.
        /// </remarks>
        public static MethodInfo FindMethodInfo(Type targetType, string methodName, Type[] types, JavaScriptExpression.ScriptOptions options)
        {
            MethodInfo foundMethod = null;
            Func<MethodInfo, bool> predicate;
            // options is dereferenced here, so it must not be null.
            if (!options.AcceptJavaScriptMemberNameConventions)
            {
                predicate = m => m.IsPublic && m.Name == methodName;
            }
            else
            {
                predicate = m => m.IsPublic && ScriptHelper.CompareMemberNames(m.Name, methodName);
            }
            var methodInfos = targetType.GetMethods().Where(predicate);
            //Iterate all public members of the given name
            foreach (var method in methodInfos)
            {
                //Get the method parameters
                var parameters = method.GetParameters();
                if (parameters.Length == types.Length)
                {
                    var matched = true;
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        var type = types[i];
                        var methparam = parameters[i];
                        // A by-ref argument type such as Int32& is compared by its element type,
                        // Int32. This lets an out or ref parameter match a plain value argument.
                        if ((type.IsByRef && type.HasElementType) ? methparam.ParameterType.IsAssignableOrConvertibleFrom(type.GetElementType()) : methparam.ParameterType.IsAssignableOrConvertibleFrom(type))
                        {
                            matched = true;
                            continue;
                        }
                        else
                        {
                            matched = false;
                            break;
                        }
                    }
                    if (matched)
                    {
                        foundMethod = method;
                        break;
                    }
                }
            }
            return foundMethod;
        }

        // type reflection operation enhancements
        public static MethodInfo GetMethod(Type targetType, string methodName, Type[] argumentTypes, JavaScriptExpression.ScriptOptions options)
        {
            // Exact reflection lookup first. options is read only when that fails, and in that
            // case must be non-null.
            var method = targetType.GetMethod(methodName, argumentTypes);
            if(method == null && options.AcceptJavaScriptMemberNameConventions)
            {
                method = TypeExtensions.GetMethod(targetType, methodName, argumentTypes, ArgumentBindingFlags.None, true);
                if (method != null && (!ScriptHelper.CompareMemberNames(methodName, method.Name)))
                    method = null;
            }
            return method;
        }

        // check options (also involves proper case handling and java-script-style literal case sensitive matching).
        public static MethodInfo GetMethod(Type targetType, string methodName, JavaScriptExpression.ScriptOptions options)
        {
            // Type.GetMethod by name alone throws AmbiguousMatchException when the name is
            // overloaded, so the name-convention fallback is reached only when the name is missing
            // or unique.
            var method = targetType.GetMethod(methodName );
            if (method == null && options.AcceptJavaScriptMemberNameConventions)
            {
                method = TypeExtensions.GetMethod(targetType, methodName, true);
                if (method != null && (!ScriptHelper.CompareMemberNames(methodName, method.Name)))
                    method = null;
            }
            return method;
        }

        public static MethodInfo GetStaticMethod(Type targetType, string methodName, Type[] argumentTypes, JavaScriptExpression.ScriptOptions options)
        {
            var method = TypeExtensions.GetStaticMethod(targetType, methodName, argumentTypes, false);
            if (method == null && options.AcceptJavaScriptMemberNameConventions)
            {
                // A null argumentTypes array selects the name-only fallback. This is how the
                // two-argument overload below looks up by name alone.
                method = (argumentTypes != null) ? TypeExtensions.GetStaticMethod(targetType, methodName, argumentTypes, true) : TypeExtensions.GetStaticMethod(targetType, methodName, true);
                if (method != null && (!ScriptHelper.CompareMemberNames(methodName, method.Name)))
                    method = null;
            }
            return method;
        }

        public static MethodInfo GetStaticMethod(Type targetType, string methodName, JavaScriptExpression.ScriptOptions options)
        {
            return GetStaticMethod(targetType, methodName, null, options);
        }

    }

    /// <summary>
    /// Script type backed by an IDynamicType. Construction is forwarded to that object with the
    /// evaluated argument values.
    /// </summary>
    public class DynamicType : ScriptType
    {
        /// <summary>
        /// New dynamic type based on .NET DLR expression types
        /// </summary>
        /// <param name="type">the .NET DLR dynamic type (non-static)</param>
        internal DynamicType(IDynamicType type)
        {
            this.Type = type;
        }

        /// <summary>
        /// The dynamic type. At this point only dynamically typed CLR variables are supported as <code>dynamic</code> types.
        /// </summary>
        public IDynamicType Type { get; internal set; }

        /// <summary>
        /// Unlike CLRType, the argument list is filled through Evaluate's second parameter, and no
        /// type matching happens here. The invoking element is not used, and no creation callback
        /// runs.
        /// </summary>
        public override object CreateInstance(IContext context, ArgumentListElement arglistElement, JavaScriptElement invokingElement)
        {
            //evaluate any literal element nodes
            var argList = new ArgumentList();
            if (arglistElement != null)
            {
                arglistElement.Evaluate(context, argList);
            }
            // With no argument list, an empty array is passed, so a parameterless creation is
            // requested.
            var argInstances = argList.ArgumentValues.ToArray();
            return this.Type.CreateInstance(argInstances);
        }

        public override object CreateInstance(IContext context, JavaScriptElement invokingElement)
        {
            return this.CreateInstance(context, null, invokingElement);
        }

        public override Type TypeOfType
        {
            // Argument binding in CLRType sees a DynamicType argument as IDynamicType and passes
            // the wrapped IDynamicType as the value.
            get { return typeof(IDynamicType); }
        }

        public override object TypeSystemType
        {
            get { return Type; }
        }
    }

    /// <summary>
    /// Helper object exposed to scripts. Context must be set before any method that evaluates
    /// script (Include, eval, require) is called, because it supplies the evaluation context.
    /// </summary>
    internal class Functions : IScriptFunctions
    {
        /// <summary>
        /// Holds the context used by Include, eval and require. Those methods read it through the
        /// Context property.
        /// </summary>
        [ThreadStatic]
        IContext _context;
        static Functions() { }

        Scope _scope;
        Random _random;
        /// <summary>
        /// Static, so one working directory is shared by all Functions instances and changed by any
        /// call to SetWorkingDirectory.
        /// </summary>
        static string _WorkingDirectory;
        /// <summary>
        /// Namespaces added through Using. When non-null, they are passed to every
        /// JavaScriptExpression this class creates. The list stays null until the first Using call.
        /// </summary>
        List<string> _usingNamespaces;

        internal Functions(Scope scope)
        {
            _scope = scope;
            _random = new Random();
        }

        internal List<string> UsingNamespaces
        {
            get { return _usingNamespaces; }
            set { _usingNamespaces = value; }
        }
        internal IContextDerivation ContextDerivation
        {
            get { return this.Context as IContextDerivation; }
        }
        internal IContext Context
        {
            get { return _context; }
            set { _context = value; }
        }

        /// <summary>
        /// Records the namespace both on the shared scope and on this instance's own list, skipping
        /// duplicates in each. The own list is created on first use.
        /// </summary>
        public void Using(string ns)
        {
            if (!_scope.UsingNamespaces.Contains(ns))
            {
                _scope.UsingNamespaces.Add(ns);
            }
            if (_usingNamespaces == null)
                _usingNamespaces = new List<string>();
            if (!_usingNamespaces.Contains(ns))
            {
                _usingNamespaces.Add(ns);
            }
        }

        /// <summary>
        /// Loads a script relative to the working directory, evaluates it in the current Context,
        /// and returns its result. A missing file provider or a read failure surfaces as an
        /// exception here, because LoadScript returns null in those cases.
        /// </summary>
        public object Include(string scriptPath)
        {
            var returnValue = (object)null;
            var script = LoadScript(scriptPath);
            if (script != null)
            {
                returnValue = script.Evaluate(this.Context);
            }
            else
            {
                var message = string.Format("No script loaded from {0}", scriptPath);
                LogUtility.Error(message);
                throw new Exception(message);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null when the scope has no file provider or the read fails; the failure is
        /// logged. A file that reads successfully is parsed immediately, so parse errors propagate
        /// to the caller.
        /// </summary>
        public IExpression LoadScript(string scriptFilePath)
        {
            if (_scope.FileProvider == null) return null;
            string scriptText = "";
            // With a working directory set, the path is combined with it. Path.Combine keeps the
            // second argument when it is rooted, so absolute script paths still work.
            var fullPath = string.IsNullOrEmpty(_WorkingDirectory) ? scriptFilePath : Path.Combine(_WorkingDirectory, scriptFilePath);
            try
            {
                using (var stream = _scope.FileProvider.OpenRead(fullPath))
                using (var reader = new StreamReader(stream))
                {
                    scriptText = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                OBBEBEX.Sigma.Scripting.Core.LogUtility.Error( $"Error when reading script file {fullPath}: {e.Message}");
                return null;
            }
            var js = (_usingNamespaces != null) ? new JavaScriptExpression(_usingNamespaces) : new JavaScriptExpression();
            js.Parse(scriptText);
            return js;
        }

        /// <summary>
        /// Text-only variant with different failure results: null when there is no file provider,
        /// and an empty string after a logged read error.
        /// </summary>
        internal string LoadScriptAsString(string scriptFilePath)
        {
            if (_scope.FileProvider == null) return null;
            string scriptText = "";
            var fullPath = string.IsNullOrEmpty(_WorkingDirectory) ? scriptFilePath : Path.Combine(_WorkingDirectory, scriptFilePath);
            try
            {
                using (var stream = _scope.FileProvider.OpenRead(fullPath))
                using (var reader = new StreamReader(stream))
                {
                    scriptText = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                OBBEBEX.Sigma.Scripting.Core.LogUtility.Error($"Error when reading script file {fullPath}: {e.Message}");
            }
            return scriptText;
        }
        /// <summary>
        /// Disposing the StreamReader also closes the caller's stream, so the stream cannot be
        /// reused afterwards. A read error is logged and yields an empty string.
        /// </summary>
        internal string LoadScriptAsString(Stream stream)
        {
            string res = string.Empty;
            try
            {
                using (var reader = new StreamReader(stream))
                {
                    res = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                OBBEBEX.Sigma.Scripting.Core.LogUtility.Error($"Error when reading script from stream: {e.Message}");
            }
            return res;
        }

        /// <summary>
        /// Parses but does not evaluate. The caller can evaluate the result later, for example
        /// through eval(IExpression).
        /// </summary>
        public IExpression Expression(string expressionString)
        {
            var js = (_usingNamespaces != null) ? new JavaScriptExpression(_usingNamespaces) : new JavaScriptExpression();
            js.Parse(expressionString);
            return js;
        }

        /// <summary>
        /// Parse and evaluation errors are logged and swallowed, so a null return can mean either a
        /// null result or a failure.
        /// </summary>
        public object eval(string script)
        {
            object res = null;
            try
            {
                var js = (_usingNamespaces != null) ? new JavaScriptExpression(_usingNamespaces) : new JavaScriptExpression();
                var context = Context;
                js.Parse(script);
                res = js.Evaluate(context);
            }
            catch (Exception e)
            {
                OBBEBEX.Sigma.Scripting.Core.LogUtility.Error($"Error when evaluating script: {e.Message}");
            }
            return res;
        }
        /// <summary>
        /// Evaluates an already parsed expression in the current Context, with the same logging and
        /// null-on-failure behaviour as the string overload.
        /// </summary>
        public object eval(IExpression expression)
        {
            object res = null;
            try
            {
                var context = Context;
                res = expression.Evaluate(context);
            }
            catch (Exception e)
            {
                OBBEBEX.Sigma.Scripting.Core.LogUtility.Error($"Error when evaluating script: {e.Message}");
            }
            return res;
        }

        public void SetWorkingDirectory(string directoryPath)
        {
            _WorkingDirectory = directoryPath;
        }

        public string WorkingDirectory()
        {
            return _WorkingDirectory;
        }

        /// <summary>
        /// Gives the required script a fresh ScriptModule bound as "exports" in the current
        /// context, runs the script, and returns that module. Whatever the script attached to
        /// exports becomes the module's content.
        /// </summary>
        public object require(string scriptPath)
        {
            //create scoped 'exports' for this context and current execution context
            var localContext = this.Context;
            var module = new ScriptModule(localContext);
            // Bound before loading, so "exports" stays rebound even when loading fails. Because
            // the binding goes into the caller's own context, a later require replaces it.
            localContext.BindVariable("exports", module);
            var script = LoadScript(scriptPath);
            if (script != null)
            {
                // The script's own return value is ignored; only the module is returned.
                script.Evaluate(localContext);
            }
            else
            {
                var message = string.Format("No script loaded from {0}", scriptPath);
                LogUtility.Error(message);
                throw new ScriptException(message);
            }
            return module;
        }
    }
}
