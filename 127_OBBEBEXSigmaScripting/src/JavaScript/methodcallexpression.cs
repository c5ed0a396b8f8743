using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using com.calitha.goldparser;
using static OBBEBEX.Sigma.Scripting.JavaScript.JavaScriptExpression;
using OBBEBEX.Sigma.Scripting.Core;

// ReSharper disable once CheckNamespace
namespace OBBEBEX.Sigma.Scripting.JavaScript {
    public class MethodCallExpression : PredicateElement, IBlockPrefixExpression {
        private string _target;
        private string _memberName;
        private string _fullMemberRef;
        private MemberExpression _memberExpression;
        private ArgumentListElement _arglistElement;
        private IScope _scope;
        private readonly Dictionary<string, Dictionary<Type, Delegate>> registeredExtensionMethods;
        private ScriptOptions _options;

        #region Constructors
        public MethodCallExpression(Token token, ScriptOptions options, IScope scope, Dictionary<string, Dictionary<System.Type, System.Delegate>> registeredExtensionMethods) : base(token) {
            _options = options;
            _scope = scope;
            this.registeredExtensionMethods = registeredExtensionMethods;
            _arglistElement = null;
            JavaScriptElement memberref = null;
            NonterminalToken nt = token as NonterminalToken;
            switch (nt.Rule.Id) {
                case 38: // JavaScript_JavaScript_Expr_DOT_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                    memberref = nt.Tokens[1].UserObject as JavaScriptElement;
                    JavaScriptElement t = nt.Tokens[0].UserObject as JavaScriptElement;
                    if (t is MemberExpression) _memberExpression = t as MemberExpression;
                    _fullMemberRef = t.Expression;
                    int index = _fullMemberRef.LastIndexOf('.');
                    if (index >= 0) {
                        _target = _fullMemberRef.Substring(0, index);
                        _memberName = _fullMemberRef.Substring(index + 1);
                    } else {
                        _target = "";
                        _memberName = _fullMemberRef;
                    }
                    break;
                case 39: // JavaScript_JavaScript_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                    memberref = nt.Tokens[1].UserObject as JavaScriptElement;
                    break;
                default:
                    LogUtility.Error("MethodCallExpression used in unknown context");
                    throw new NotImplementedException("MethodCallExpression used in unknown context");
            }
            if (memberref != null) {
                // find the arguments list element
                List<ScriptElement> elements = new List<ScriptElement>();
                memberref.FindElements(elements, delegate (ScriptElement e) {
                    return e is ArgumentListElement;
                }, false);
                if (elements.Count > 0) _arglistElement = elements[0] as ArgumentListElement;
            }
        }
        #endregion

        #region Properties
        public MemberExpression Member { get { return _memberExpression; } }
        public ArgumentListElement ArgumentList { get { return _arglistElement; } }
        #endregion

        #region Public Members
        public override void CollectVariables(IList<String> variableList) {
            List<string> vl = new List<string>();
            if (Member != null) {
                Member.CollectVariables(vl);
                foreach (string v in vl) {
                    if (v != Member.Expression) variableList.Add(v);
                }
            }
            if (_arglistElement != null) _arglistElement.CollectVariables(variableList);
        }

        public override object Evaluate(IContext context, object input) {
            object o = null;
            NonterminalToken nt = Token as NonterminalToken;
            switch (nt.Rule.Id) {
                case 38: //JavaScript_JavaScript_Expr_DOT_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                    Token t = nt.Tokens[0];
                    JavaScriptElement memberref = nt.Tokens[1].UserObject as JavaScriptElement;
                    JavaScriptElement je = t.UserObject as JavaScriptElement;
                    if (je is NewInstanceExpression) {
                        ScriptType se = (je as NewInstanceExpression).Evaluate(context, null) as ScriptType;
                        if (se != null) {
                            o = se.CreateInstance(context, _arglistElement, this);
                        }
                    } else {
                        MemberExpression.MemberExpressionType met = _memberExpression.ExpressionType(context);
                        switch (met) {
                            case MemberExpression.MemberExpressionType.MemberIsType:
                                o = _memberExpression.MemberType(context).CreateInstance(context, _arglistElement, this);
                                break;
                            case MemberExpression.MemberExpressionType.TargetIsType:
                                o = _memberExpression.TargetType(context).InvokeStaticMethod(_memberName, context, _arglistElement);
                                break;
                            case MemberExpression.MemberExpressionType.UnknownTarget:
                            case MemberExpression.MemberExpressionType.InstanceCommand:
                                Type targetType = null;
                                string methodname = "";
                                MemberExpression m = t.UserObject as MemberExpression;
                                methodname = m.MemberName;
                                object target = null;
                                try {
                                    target = m.Evaluate(context, input);
                                } catch (ScriptException) {
                                    ArgumentList al = this._arglistElement.Evaluate(context, null) as ArgumentList;
                                    if (al.ArgumentValues.All(a => a.GetType() == typeof(CLRType))) {
                                        Type[] targs = al.ArgumentValues.Select(arg => ((CLRType)arg).Type).ToArray();
                                        Type T = Scope.TryBindGenericType(_scope, m.MemberName, targs);
                                        if (T != null) {
                                            o = new CLRType(T, this._options);
                                            break;
                                        }
                                    }
                                }
                                MemberExpression.MemberExpressionType type = m.ExpressionType(context);
                                if (type != MemberExpression.MemberExpressionType.UnknownTarget && type != MemberExpression.MemberExpressionType.InstanceCommand) {
                                    o = Evaluate(context, input);
                                } else {
                                    if (target is MemberExpression.DeferredMemberInvocation) {
                                        target = ((MemberExpression.DeferredMemberInvocation)target).Target;
                                    }
                                    if (target == null) {
                                        if (context.TryGetValue("this", out target))
                                            targetType = target.GetType();
                                        else {
                                            var message = $"Member {m.Expression} of the expression {Expression} evaluates to null. Line #{m.ElementLocation.LineNr + 1}, column #{m.ElementLocation.ColumnNr + 1}";
                                            LogUtility.Error(message);
                                            throw new NullReferenceException(message);
                                        }
                                    } else {
                                        if (target is MemberExpression.DeferredMemberInvocation)
                                            targetType = ((MemberExpression.DeferredMemberInvocation)target).Target.GetType();
                                        else
                                            targetType = target.GetType();
                                    }

                                    MethodInfo _mi = targetType.GetMethod(methodname, new Type[] { typeof(ArgumentListElement) }, ArgumentBindingFlags.ExactBinding, false);
                                    if (_arglistElement != null && _mi != null) {
                                        o = _mi.Invoke(target, new object[] { _arglistElement });
                                    } else {
                                        ArgumentList argList = memberref.Evaluate(context, null) as ArgumentList;
                                        var argValues = new List<object>();
                                        foreach (var arg in argList.ArgumentValues) {
                                            if (arg is ScriptType) {
                                                argValues.Add(((ScriptType)arg).TypeSystemType);
                                            } else {
                                                argValues.Add(arg);
                                            }
                                        }
                                        object[] argArray = argValues.ToArray();
                                        if (target is OBBEBEX.Sigma.Scripting.Core.IFunctionExpression) {
                                            OBBEBEX.Sigma.Scripting.Core.IFunctionExpression fxp = target as OBBEBEX.Sigma.Scripting.Core.IFunctionExpression;
                                            IContext methodContext;
                                            if (context is IContextDerivation)
                                                methodContext = ((IContextDerivation)context).New(new object());
                                            else
                                                methodContext = context.New();
                                            o = fxp.Evaluate(argArray, methodContext);
                                            for (int i = 0; i < argArray.Length; i++) {
                                                var argname = argList.ArgumentElements[i].Expression;
                                                if (context.HasVariable(argname) && !Equals(context.GetValue(argname), argArray[i]))
                                                    context.BindVariable(argname, argArray[i]);
                                            }
                                        } else {
                                            if (target is OBBEBEX.Sigma.Scripting.Core.IDynamicObject) {
                                                OBBEBEX.Sigma.Scripting.Core.IDynamicObject dynObj = target as OBBEBEX.Sigma.Scripting.Core.IDynamicObject;
                                                if (dynObj.HasMethod(methodname)) {
                                                    o = dynObj.InvokeMethod(methodname, argArray);
                                                    break;
                                                }
                                            }
                                            List<Type> argumentTypes = new List<Type>();
                                            foreach (var arg in argList.ArgumentValues) {
                                                Type t2 = arg != null ? arg.GetType() : typeof(object);
                                                argumentTypes.Add(t2);
                                            }
                                            Type[] argtypes = argumentTypes.ToArray();
                                            _mi = CLRType.GetMethod(targetType, methodname, argtypes, this._options);
                                            object[] argumentValues = null;
                                            if (_mi == null) {
                                                // see if there is a method that takes an array of the arguments
                                                // we will call it with the first one that takes a params array that all arguments match
                                                if (argtypes.Length > 0 && argtypes.All(at => at == argtypes[0])) {
                                                    Type paramsType = argtypes[0];
                                                    _mi = targetType.GetMethod(methodname, new Type[] { paramsType.MakeArrayType() });
                                                    var paramsArray = Array.CreateInstance(paramsType, argList.ArgumentValues.Count);
                                                    for (int i = 0; i < argList.ArgumentValues.Count; i++) {
                                                        paramsArray.SetValue(argList.ArgumentValues[i], i);
                                                    }
                                                    argumentValues = new object[] { paramsArray };
                                                }
                                                if (_mi == null) {
                                                    // No method that takes an array was found. 
                                                    // We try with the first method in the type that is a params method and just send the arguments as an array
                                                    _mi = targetType.GetMethod(methodname, new Type[] { typeof(object[]) });
                                                    argumentValues = new object[] { argList.ArgumentValues.ToArray() };
                                                }
                                            } else {
                                                argumentValues = argList.ArgumentValues.ToArray();
                                            }
                                            if (_mi == null) {
                                                // we did not find a method, let's try the alternative of locating a function for an unknown type
                                                if (argtypes.All(a => a == typeof(CLRType))) {
                                                    MethodInfo genericMethodInfo = CLRType.GetMethod(targetType, methodname, this._options);
                                                    if (genericMethodInfo != null && genericMethodInfo.IsGenericMethodDefinition) {
                                                        int gacount = genericMethodInfo.GetGenericArguments().Count();
                                                        if (gacount != argList.ArgumentValues.Count) {
                                                            var message = $"Unknown generic method used: {targetType.FullName}.{methodname}";
                                                            LogUtility.Error(message);
                                                            throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                                        } else {
                                                            var atargs = argList.ArgumentValues.Select(arg => ((CLRType)arg).Type).ToArray();
                                                            _mi = genericMethodInfo.MakeGenericMethod(atargs.ToArray());
                                                            var po = new DeferredMethodInvocation(target, _mi);
                                                            o = po;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            if (_mi == null) {
                                                _mi = targetType.GetMethod(methodname);
                                                argumentValues = argArray;
                                                if (_mi != null && _mi.GetParameters().Length != argList.ArgumentValues.Count) {
                                                    _mi = null;
                                                }
                                            }
                                            if (_mi != null) {
                                                var callback = context as IContextCallback;
                                                if (callback != null && callback.BeforeInstanceMethodInvoke != null)
                                                    callback.BeforeInstanceMethodInvoke.Invoke(target, methodname, argumentValues);
                                                try {
                                                    o = _mi.Invoke(target, argumentValues);
                                                } catch (Exception e) {
                                                    LogUtility.Error($"Error invoking method {methodname} of expression {Expression} at line {ElementLocation.LineNr + 1}: {e.Message}");
                                                    throw e;
                                                }
                                                var parameters = _mi.GetParameters();
                                                for (int i = 0; i < parameters.Length; ++i) {
                                                    var p = parameters[i];
                                                    var ptype = p.ParameterType;
                                                    if (p.IsOut || !ptype.IsArray && ptype.HasElementType) {
                                                        JavaScriptElement elem = argList.ArgumentElements[i];
                                                        if (elem.IsVariable) {
                                                            var varname = elem.Expression;
                                                            context.BindVariable(varname, argumentValues[i]);
                                                        }
                                                    }
                                                }
                                                if (callback != null && callback.OnInstanceMethodExecuted != null)
                                                    callback.OnInstanceMethodExecuted(target, methodname, argumentValues, o);
                                            } else {
                                                var field = targetType.GetField(methodname);
                                                if (field != null) {
                                                    var fun = field.GetValue(target) as ScriptFunctionDelegate;
                                                    if (fun != null) {
                                                        o = fun(argArray);
                                                    } else {
                                                        var message = $"No method {methodname} found to invoke";
                                                        LogUtility.Error(message);
                                                        throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                                    }
                                                } else {
                                                    // see if there is a registered method
                                                    if (registeredExtensionMethods.ContainsKey(methodname) && registeredExtensionMethods[methodname].Any(p => targetType == p.Key || targetType.GetTypeInfo().IsSubclassOf(p.Key))) {
                                                        var kvp = registeredExtensionMethods[methodname].First(p => targetType == p.Key || targetType.GetTypeInfo().IsSubclassOf(p.Key));
                                                        var arg = new List<object>() { target };
                                                        arg.AddRange(argArray);
                                                        o = kvp.Value.DynamicInvoke(arg.ToArray());
                                                    } else {
                                                        var boundType = Scope.TryBindType(_scope, methodname);
                                                        if (boundType != null) {
                                                            o = new CLRType(boundType, this._options).CreateInstance(context, _arglistElement, this);
                                                        } else {
                                                            var message = $"Instance method {methodname} not found in expression {Expression}";
                                                            LogUtility.Error(message);
                                                            throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            case MemberExpression.MemberExpressionType.StaticCommand:
                            case MemberExpression.MemberExpressionType.MemberIsRegisteredScriptFunction:
                                ArgumentList args = memberref.Evaluate(context, null) as ArgumentList;
                                MemberExpression me = t.UserObject as MemberExpression;
                                object mo = me.Evaluate(context, input);
                                string methodName2 = me.MemberName;
                                Type type2 = mo as Type;
                                List<Type> argumentTypes2 = new List<Type>();
                                foreach (var arg in args.ArgumentValues) {
                                    argumentTypes2.Add(arg != null ? arg.GetType() : typeof(object));
                                }
                                Type[] argTypes = argumentTypes2.ToArray();
                                MethodInfo method = null;
                                object methodTarget = null;
                                if (me.ExpressionType(context) == MemberExpression.MemberExpressionType.StaticCommand) {
                                    // static call
                                    method = type2.GetStaticMethod(methodName2, argTypes, false);
                                } else if (me.ExpressionType(context) == MemberExpression.MemberExpressionType.MemberIsRegisteredScriptFunction) {
                                    var del = mo as Delegate;
                                    if (del != null) {
                                        method = del.GetMethodInfo();
                                        methodTarget = del.Target;
                                    }
                                }
                                if (method != null) {
                                    var mArgsArray = args.ArgumentValues.ToArray();
                                    var ccallback = context as IContextCallback;
                                    if (ccallback != null && ccallback.BeforeStaticMethodInvoke != null)
                                        ccallback.BeforeStaticMethodInvoke.Invoke(type2, methodName2, mArgsArray);
                                    o = method.Invoke(methodTarget, mArgsArray);
                                    if (ccallback != null && ccallback.OnStaticMethodExecuted != null)
                                        ccallback.OnStaticMethodExecuted.Invoke(type2, methodName2, mArgsArray, o);
                                } else {
                                    var message = $"Static method {methodName2} not found in expression {Expression}";
                                    LogUtility.Error(message);
                                    throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                }
                                break;
                        }
                    }
                    break;
                case 39: // JavaScript_JavaScript_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                    JavaScriptElement method2 = nt.Tokens[0].UserObject as JavaScriptElement;
                    object methodObject = method2.Evaluate(context, input);
                    if (methodObject is DeferredMethodInvocation) {
                        var p = methodObject as DeferredMethodInvocation;
                        JavaScriptElement mp = nt.Tokens[1].UserObject as JavaScriptElement;
                        object[] parameters = _GetArgumentsFromArgListElement(context, mp);
                        o = p.Method.Invoke(p.Target, parameters);
                    } else if (methodObject is CLRType) {
                        o = ((CLRType)methodObject).CreateInstance(context, _arglistElement, this);
                    } else {
                        MemberExpression meThis = method2 as MemberExpression;
                        var targetObject = methodObject is MemberExpression.DeferredMemberInvocation ? ((MemberExpression.DeferredMemberInvocation)methodObject).Target : methodObject;
                        if (targetObject != null) {
                            string methodName = meThis.MemberName;
                            Type targetType = targetObject.GetType();
                            var m = targetType.GetMethod(methodName, new Type[] { typeof(ArgumentListElement) });
                            if (_arglistElement != null && m != null) {
                                o = m.Invoke(targetObject, new object[] { _arglistElement });
                            } else {
                                JavaScriptElement paramsElement = nt.Tokens[1].UserObject as JavaScriptElement;
                                object[] parameters = _GetArgumentsFromArgListElement(context, paramsElement);
                                m = targetType.GetMethod(methodName, parameters.Select(a => a != null ? a.GetType() : typeof(object)).ToArray());
                                if (m != null) {
                                    o = m.Invoke(targetObject, parameters);
                                } else {
                                    # region Test for dynamic/$dynamic object support
                                    if (targetObject is OBBEBEX.Sigma.Scripting.Core.IDynamicObject) {
                                        o = ((OBBEBEX.Sigma.Scripting.Core.IDynamicObject)targetObject).InvokeMethod(methodName, parameters);
                                        break;
                                    }
                                    #endregion
                                    m = targetType.GetMethod(methodName, new Type[] { typeof(object[]) });
                                    if (m != null) {
                                        o = m.Invoke(targetObject, new object[] { parameters });
                                    } else {
                                        var field = targetType.GetField(methodName);
                                        if (field != null) {
                                            var fun = field.GetValue(targetObject) as ScriptFunctionDelegate;
                                            if (fun != null) {
                                                o = fun(parameters);
                                            } else {
                                                var message = $"No method {methodName} found to invoke";
                                                LogUtility.Error(message);
                                                throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                            }
                                        } else {
                                            // look for a function
                                            var prop = targetType.GetProperty(methodName);
                                            if (prop != null) {
                                                var getter = prop.GetGetMethod();
                                                if (getter != null)
                                                    o = getter.Invoke(targetObject, parameters);
                                                else {
                                                    var message = $"No method {methodName} found to invoke";
                                                    LogUtility.Error(message);
                                                    throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                                }
                                            } else {
                                                var message = $"No method {methodName} found to invoke";
                                                LogUtility.Error(message);
                                                throw new ScriptException(message, this.LineNo, this.ColumnNo);
                                            }
                                        }
                                    }
                                }
                                var callback = context as IContextCallback;
                                if (callback != null && callback.OnInstanceMethodExecuted != null)
                                    callback.OnInstanceMethodExecuted(targetObject, methodName, parameters, o);
                            }
                        } else {
                            var message = $"Expression evaluated to null: {meThis.Expression}";
                            LogUtility.Error(message);
                            NullReferenceException nulle = new NullReferenceException(message);
                            throw new ScriptException(message, this.LineNo, this.ColumnNo, nulle);
                        }
                    }
                    break;
                default:
                    {
                        LogUtility.Error("MethodCallExpression used in unknown context");
                        string m = "MethodCallExpression used in unknown context";
                        NotImplementedException e = new NotImplementedException(m);
                        throw new ScriptException(m, this.LineNo, this.ColumnNo, e);
                    }
            }
            return o;
        }
        #endregion

        #region Private Members
        private static object[] _GetArgumentsFromArgListElement(IContext context, JavaScriptElement arglistElement) {
            ArgumentList args = arglistElement.Evaluate(context, null) as ArgumentList;
            List<object> argValues = new List<object>();
            foreach (var arg in args.ArgumentValues) {
                if (arg is ScriptType) {
                    argValues.Add(((ScriptType)arg).TypeSystemType);
                } else {
                    argValues.Add(arg);
                }
            }
            return argValues.ToArray();
        }

        private MethodInfo FindMethodInAssemblies(IScope scope, string expression)
        {
            if (scope == null)
                return null;
            string[] splitMethodExpression = FindClassAndMethodInExpression(expression);
            if (splitMethodExpression.Count() > 1)
            {
                string variableName = ModifyIfArray(splitMethodExpression[0]);
                var nestedDeclaration = scope.VariableDeclarations.FirstOrDefault(v => v.Key.Equals(variableName));
                if (nestedDeclaration.Value != null)
                {
                    var methodType = Scope.TryBindType(scope, nestedDeclaration.Value.VarTypeName);
                    if (methodType != null)
                    {
                        var method = methodType.GetMethod(splitMethodExpression[1]);
                        if (method != null)
                            return method;
                    }
                    methodType = Scope.TryBindType(scope, nestedDeclaration.Value.VarTypeName.Replace("List", ""));
                    if (methodType != null)
                    {
                        var method = methodType.GetMethod(splitMethodExpression[1]);
                        if (method != null)
                            return method;
                    }
                }
            }
            return null;
        }

        private string[] FindClassAndMethodInExpression(string expression)
        {
            string[] expressionResult = new string[2];
            for(int i = expression.Length - 1; i > -1; i--)
            {
                if(expression[i].Equals('.'))
                {
                    expressionResult[0] = expression.Substring(0, i);
                    expressionResult[1] = expression.Substring(i + 1);
                    return expressionResult;
                }
            }
            expressionResult[0] = expression;
            return expressionResult;
        }

        private string ModifyIfArray(string input)
        {
            return input.Split('[')[0];
        }

        private void ModifyArguments(bool[] outs, string[] argArray)
        {
            for (int i = 0; i < argArray.Count(); i++ )
            {
                if(outs[i])
                {
                    argArray[i] = "out " + argArray[i];
                }
            }
        }
        #endregion

        #region Type Inference

        public override Type ComputeType(IScope scope, Type inputType) {
            Type rval = null;
            NonterminalToken nt = Token as NonterminalToken;

            switch (nt.Rule.Id) {
                case 38: //JavaScript_JavaScript_Expr_DOT_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                    Token t = nt.Tokens[0];
                    JavaScriptElement memberref = nt.Tokens[1].UserObject as JavaScriptElement;
                    JavaScriptElement je = t.UserObject as JavaScriptElement;
                    if (je is MemberExpression) ((MemberExpression)je).InitializeInScope(scope);
                    MemberExpression.MemberExpressionType met = _memberExpression.ExpressionType(scope);
                    switch (met) {
                        case MemberExpression.MemberExpressionType.MemberIsType:
                            _memberExpression.MemberType(scope);
                            throw new NotImplementedException();
                        case MemberExpression.MemberExpressionType.TargetIsType:
                            Type targetType = _memberExpression.TargetType(scope).TypeSystemType as Type;
                            Type[] atypes;
                            MethodInfo mi = _GetMethodInfo(targetType, _memberName, _arglistElement, scope, out atypes);
                            if (mi != null) {
                                rval = mi.ReturnType;
                            } else {
                                string point = base.ComputeLiteralValue(null);
                                throw new ScriptException("Unable to find the target method of the expression " + point, base.LineNo, base.ColumnNo);
                            }
                            break;
                        case MemberExpression.MemberExpressionType.UnknownTarget:
                        case MemberExpression.MemberExpressionType.InstanceCommand:
                            Type mv = je.ComputeType(scope, null);
                            if (mv == null) {
                                Type[] atypes2 = null;
                                MethodInfo mi2 = _GetGlobalCommandMethod(scope, _memberName, _arglistElement, out atypes2);
                                if (mi2 != null) {
                                    rval = mi2.ReturnType;
                                } else {
                                    string point = base.ComputeLiteralValue(null);
                                    throw new ScriptException("Unable to determine the target type of the expression " + point, base.LineNo, base.ColumnNo);
                                }
                            } else {
                                Type[] atypes2;
                                MethodInfo mi2 = _GetMethodInfo(mv, _memberName, _arglistElement, scope, out atypes2);
                                if (mi2 != null) {
                                    rval = mi2.ReturnType;
                                } else {
                                    string point = base.ComputeLiteralValue(null);
                                    throw new ScriptException("Unable to find the target method of the expression " + point, base.LineNo, base.ColumnNo);
                                }
                            }
                            break;
                        case MemberExpression.MemberExpressionType.StaticCommand:
                            ScriptType st = _memberExpression.MemberType(scope);
                            if (st != null) {
                                Type type = st.TypeSystemType as Type;
                                Type[] atypes2;
                                MethodInfo mi2 = _GetMethodInfo(type, _memberName, _arglistElement, scope, out atypes2);
                                if (mi2 != null) {
                                    rval = mi2.ReturnType;
                                } else {
                                    string point = base.ComputeLiteralValue(null);
                                    throw new ScriptException("Unable to find the target method of the expression " + point, base.LineNo, base.ColumnNo);
                                }
                            } else {
                                var message = $"Unable to find target type of express {Expression}";
                                LogUtility.Error(message);
                                throw new ScriptException(message, this.LineNo, this.ColumnNo);
                            }
                            break;
                    }
                    break;
                case 39: //JavaScript_JavaScript_SimpleIdentifier_LPAREN_ArgumentList_RPAREN
                default:
                    throw new NotImplementedException("OBBEBEX.Sigma.Scripting.JavaScript.MethodCallExpression: Parsing rule not implemented");
            }
            return rval;
        }

        MethodInfo _GetGlobalCommandMethod(IScope scope, string methodName, ArgumentListElement arglistElement, out Type[] argtypelist) {
            Type[] atypes = null;

            if (arglistElement != null) {
                List<Type> args = new List<Type>();
                arglistElement.GetTypeList(scope, null, args);
                atypes = args.ToArray();
            } else {
                atypes = new Type[0];
            }
            MethodInfo mi = null;
            foreach (Type type in scope.GlobalTypes) {
                mi = type.GetMethod(methodName, atypes);
                if (mi != null) {
                    break;
                }
            }
            argtypelist = atypes;
            return mi;
        }

        MethodInfo _GetMethodInfo(Type targetType, string methodName, ArgumentListElement arglistElement, IScope scope, out Type[] argumentTypes) {
            if (targetType.IsByRef && targetType.HasElementType && !targetType.IsArray) {
                targetType = targetType.GetElementType();
            }
            Type[] atypes = null;

            if (arglistElement != null) {
                List<Type> args = new List<Type>();
                arglistElement.GetTypeList(scope, null, args);
                atypes = args.ToArray();
            } else {
                atypes = new Type[0];
            }
            MethodInfo mi = targetType.GetMethod(methodName, atypes);
            if (mi == null) {
                try {
                    mi = targetType.GetMethod(methodName);
                } catch (AmbiguousMatchException) {
                    // Try using the CLR type method to find the method based on parameter assignment comparision
                }

                if (mi == null) {
                    mi = CLRType.FindMethodInfo(targetType, methodName, atypes, this._options);
                }

                if (mi != null) {
                    ParameterInfo[] pis = mi.GetParameters();
                    atypes = new Type[pis.Length];
                    for (int i = 0; i < pis.Length; i++) {
                        atypes[i] = pis[i].ParameterType;
                    }
#if NETFX_CORE || NETSTANDARD
                } else if (targetType.GetTypeInfo().IsInterface) {
#else
                } else if (targetType.IsInterface) {
#endif
                    foreach (Type type in targetType.GetInterfaces()) {
                        mi = _GetMethodInfo(type, methodName, arglistElement, scope, out atypes);
                        if (mi != null) {
                            break;
                        }
                    }
                }
            }
            argumentTypes = atypes;
            return mi;
        }
        #endregion

        public class DeferredMethodInvocation {
            internal DeferredMethodInvocation(object target, MethodInfo method) {
                this.Target = target;
                this.Method = method;
            }
            public object Target { get; private set; }
            public MethodInfo Method { get; private set; }
        }
    }
}
