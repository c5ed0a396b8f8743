/*
 * Builds and runs the nodes of a parsed script for a JavaScript-like language whose parser is
 * GOLD-based. Each node is built from a NonterminalToken and picks its children by rule id and
 * token position, reading the element stored in each child token's UserObject. Evaluate(context,
 * input) walks these children to produce values. ComputeType works out static types from an
 * IScope, and EvaluateLiteral and ToScript write text back out. The covered constructs include
 * `new` expressions (arrays, script types and generic type binding), object blocks run inside a
 * context derived from an object, object literals gathered into a JsonObject, and variable lookup.
 * Quantities and statement lists are covered too: quantities are fixed when the node is built, and
 * statement lists are flattened once and then run in source order with callback hooks.
 */
using System;
using com.calitha.goldparser;
using System.Collections;
using System.Linq;
using OBBEBEX.Sigma.Scripting.Core;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Globalization;
using System.Threading;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Holds the namespace name given in a namespace-list production, read once from the first
    /// child element.
    /// </summary>
    public class NamespaceListElement : JavaScriptElement
    {
        private string _namespace;
        private IScope _scope;

        public NamespaceListElement(Token token, IScope scope)
            : base(token)
        {
            _scope = scope;
            NonterminalToken nt = token as NonterminalToken;
            // The name is the source text of child 0. If that child's UserObject is not a
            // JavaScriptElement, the cast gives null and this line throws a
            // NullReferenceException.
            _namespace = (nt.Tokens[0].UserObject as JavaScriptElement).Expression;
        }

        public string Namespace
        {
            get
            {
                return _namespace;
            }
            private set
            {
                _namespace = value;
            }
        }
    }


    /// <summary>
    /// One name/value pair of an object literal, linked to the pairs parsed before it. The grammar
    /// is left-recursive, so the node for the last pair points, through Next(), to the node for the
    /// pair before it. For `{a:1, b:2}` the outer node holds b, and its next node holds a, whose
    /// next is null.
    /// </summary>
    public class NameValueListElement : JavaScriptElement
    {
        private NameValueListElement _nextElement = null;
        private JavaScriptElement _propertyNameElement;
        private JavaScriptElement _valueElement;

        public NameValueListElement(Token token)
            : base(token)
        {
            NonterminalToken nt = token as NonterminalToken;
            // Any rule id other than 26 or 27 leaves all three fields null.
            switch (nt.Rule.Id)
            {
                case 26: // <name_value_list> ::= <property_name> ':' <assignment_expr>
                    _nextElement = null;
                    _propertyNameElement = nt.Tokens[0].UserObject as JavaScriptElement; //<property_name> 
                    _valueElement = nt.Tokens[2].UserObject as JavaScriptElement; // <assignment_expr>
                    break;
                // Token 0 is the list of earlier pairs and token 1 is the comma, so the new pair's
                // name and value sit at positions 2 and 4.
                case 27: // <name_value_list> ::= <name_value_list> ',' <property_name> ':' <assignment_expr>
                    _nextElement = nt.Tokens[0].UserObject as NameValueListElement; // <name_value_list>
                    _propertyNameElement = nt.Tokens[2].UserObject as JavaScriptElement; //<property_name> 
                    _valueElement = nt.Tokens[4].UserObject as JavaScriptElement; // <assignment_expr>
                    break;
            }

        }

        /// <summary>
        /// Returns the pair that comes before this one in the source, or null at the first pair.
        /// </summary>
        public NameValueListElement Next()
        {
            return _nextElement;
        }

        public JavaScriptElement PropertyNameElement
        {
            get
            {
                return _propertyNameElement;
            }
        }

        public JavaScriptElement ValueElement
        {
            get
            {
                return _valueElement;
            }
        }

    }

    /// <summary>
    /// Evaluates `new` expressions. Depending on what the parser produced, the result is a CLR
    /// array, an instance made by a ScriptType, or a CLRType for a bound generic type. The argument
    /// list or array expression is found once, in the constructor.
    /// </summary>
    public class NewInstanceExpression : BlockPrefixExpression
    {
        private IScope _scope;
        private ArgumentListElement _arglistElement;
        private MemberExpression _memberExpression;
        private ArrayExpression _arrayExpression;

        /// <summary>
        /// Finds the child elements that Evaluate and ComputeType need later. Under rule 35 the
        /// first ArgumentListElement inside token 2 is kept. Under rule 37 the code looks inside
        /// token 1 for an ArrayExpression first, then for a MemberExpression.
        /// </summary>
        public NewInstanceExpression(Token token, IScope scope)
            : base(token)
        {
            _scope = scope;
            NonterminalToken nt = token as NonterminalToken;
            JavaScriptElement fselement = null;
            switch (nt.Rule.Id)
            {
                // If token 2 holds no ArgumentListElement, _arglistElement stays null. The type is
                // then created with no arguments, and the generic-binding fallback in Evaluate is
                // turned off.
                case 35: // new <member_expr> ( <argument_list> )
                    fselement = nt.Tokens[2].UserObject as JavaScriptElement; //2 <argument_list>
                    if (fselement != null)
                    {
                        List<ScriptElement> list = new List<ScriptElement>();
                        fselement.FindElements(list, (ScriptElement e) => { return e is ArgumentListElement; }, false);
                        if (list.Count > 0)
                        {
                            _arglistElement = list[0] as ArgumentListElement;
                        }
                    }
                    break;
                case 37:
                    JavaScriptElement selement = nt.Tokens[1].UserObject as JavaScriptElement;
                    List<ScriptElement> tlist = new List<ScriptElement>();
                    selement.FindElements(tlist, (ScriptElement e) => { return e is ArrayExpression; }, false);
                    if (tlist.Count > 0)
                    {
                        _arrayExpression = tlist[0] as ArrayExpression;
                    }
                    else
                    {
                        // This search reuses tlist, which is empty at this point, so index 0 is
                        // the first MemberExpression found. If no MemberExpression is found, the
                        // indexer throws ArgumentOutOfRangeException.
                        selement.FindElements(tlist, (ScriptElement e) => { return e is MemberExpression; }, false);
                        _memberExpression = tlist[0] as MemberExpression;
                    }
                    break;
            }
        }


        /// <summary>
        /// Rules 35 and 37 share one path. Only rule 37 can have set _arrayExpression, so the array
        /// branch is reached only from `new` with an array expression. Every other `new` first
        /// evaluates the member expression to a ScriptType and asks it to create the instance.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            object rval = null;
            NonterminalToken nt = Token as NonterminalToken;
            switch (nt.Rule.Id)
            {
                case 35: // new <member_expr>    | 
                case 37:// <prefix_expr> ::= new <member_expr>  <block>
                    // The array's element type name comes from the array expression's member text,
                    // and the number of its arguments gives the rank. For `new int[3,4]` the rank
                    // is 2 and the lengths are 3 and 4.
                    if (_arrayExpression != null)
                    {
                        Type arrayType = null;
                        string targetTypeName = _arrayExpression.Member.Expression;
                        Type clrType = _scope.TryBindType(targetTypeName);
                        ArgumentListElement elt = _arrayExpression.ArgumentList;
                        int dimension = elt.NumberOfArguments;
                        // A rank of 1 uses the parameterless MakeArrayType, which gives a normal
                        // zero-based vector such as int[]. MakeArrayType(1) would give the
                        // distinct rank-1 array type int[*]. A rank of 2 gives int[,].
                        if (dimension == 1)
                        {
                            arrayType = clrType.MakeArrayType();
                        }
                        else if (dimension > 1)
                        {
                            arrayType = clrType.MakeArrayType(dimension);
                        }
                        else
                        {
                            string message = string.Format("Parsing error: Array expression {0} must have dimension >=1. Line {1} column {2}",
                               Expression, LineNo, ColumnNo);
                            LogUtility.Error(message);
                            throw new ScriptException(message, LineNo, ColumnNo);
                        }
                        // The argument values are evaluated here, after the type is built, so they
                        // are computed only once a valid rank has been checked.
                        ArgumentList alist = elt.Evaluate(context, null) as ArgumentList;
                        Type[] tlist = new Type[dimension];
                        for (int i = 0; i < dimension; i++)
                        {
                            tlist[i] = typeof(int);
                        }
                        // Runtime array types expose a constructor with one int parameter per
                        // dimension, which takes the length of that dimension. Each evaluated
                        // argument is passed as a length and must be an int, or Invoke rejects it.
                        ConstructorInfo ci = arrayType.GetConstructor(tlist);
                        if (ci != null)
                        {
                            rval = ci.Invoke(alist.ArgumentValues.ToArray());
                        }
                        else
                        {
                            string message = string.Format("Unable to find constructor of array type {0} in new instance expression {1}. Line {2}, column {3}",
                                _arrayExpression.Expression, Expression, LineNo, ColumnNo);
                            LogUtility.Error(message);
                            throw new ScriptException(message, LineNo, ColumnNo);
                        }
                    }
                    else
                    {
                        // Token 1 is the member expression naming the type. If it evaluates to
                        // something other than a ScriptType, the `as` cast leaves ttype null, and
                        // the bind error below is raised.
                        JavaScriptElement fselement = nt.Tokens[1].UserObject as JavaScriptElement;//2 <memb_expr>
                        ScriptType ttype = null;
                        try
                        {
                            ttype = fselement.Evaluate(context, null) as ScriptType;
                        }
                        catch (ScriptException)
                        {
                            // When the type name fails to evaluate and there is no argument list,
                            // the original ScriptException is passed on unchanged.
                            if (_arglistElement == null)
                            {
                                throw;
                            }
                            else
                            {
                                ArgumentList alist = _arglistElement.Evaluate(context, null) as ArgumentList;
                                // The arguments count as generic type arguments only if every
                                // value is exactly a CLRType, so subclasses do not match. An empty
                                // argument list passes this check with zero types. When it
                                // matches, the expression returns the bound generic type as a
                                // CLRType instead of an instance.
                                if (alist.ArgumentValues.All((object a) => { return (a.GetType() == typeof(CLRType)); }))
                                {
                                    Type[] types = alist.ArgumentValues.Select((object arg) => { return (arg as CLRType).Type; }).ToArray();
                                    // If the generic type does not bind, or the arguments are not
                                    // all CLRType, execution falls through with ttype still null.
                                    // That produces the "Unable to bind target type" error below
                                    // instead of the first exception.
                                    Type tt = Scope.TryBindGenericType(_scope, fselement.Expression, types);
                                    if (tt != null)
                                    {
                                        rval = new CLRType(tt);
                                        return rval;
                                    }
                                }
                            }
                        }

                        if (ttype == null)
                        {
                            string message = string.Format("Unable to bind target type {0} in new instance expression {1}. Are you missing a namespace declaration? Line {2}, column {3}",
                                fselement.Expression, Expression, LineNo, ColumnNo);
                            LogUtility.Error(message);
                            throw new ScriptException(message, LineNo, ColumnNo);
                        }
                        else
                        {
                            // The argument list element is passed to CreateInstance still
                            // unevaluated, together with this node, so the ScriptType decides how
                            // and when the arguments are evaluated.
                            rval = ttype.CreateInstance(context, _arglistElement, this);
                        }
                    }
                    break;
                // An unrecognised rule raises a plain Exception, not a ScriptException, so it
                // carries no line or column.
                default:
                    string message2 = "Unknown parsing rule. Unable to evaluate expression " + this.Expression;
                    LogUtility.Error(message2);
                    throw new Exception(message2);
            }

            return rval;
        }

        /// <summary>
        /// Gives the static result type without evaluating anything. It binds type names against
        /// the scope passed in, not the scope stored at construction.
        /// </summary>
        public override Type ComputeType(IScope scope, Type inputType)
        {
            Type rtype = null;
            NonterminalToken nt = Token as NonterminalToken;
            switch (nt.Rule.Id)
            {
                case 35: //  new <member_expr>    | 
                    // Rule 35 uses the member expression's type from the type system, cast to a
                    // CLR Type. A type-system type that is not a Type yields null.
                    rtype = (nt.Tokens[1].UserObject as MemberExpression).MemberType(scope).TypeSystemType as Type;
                    break;
                case 37:// <prefix_expr> ::= new <member_expr> <block>
                    if (_arrayExpression != null)
                    {
                        string targetTypeName = _arrayExpression.Member.Expression;
                        // This follows the same rank rules as Evaluate, so the static type of `new
                        // int[3,4]` is int[,].
                        Type clrType = Scope.TryBindType(scope, targetTypeName);
                        int dimension = _arrayExpression.ArgumentList.NumberOfArguments;
                        if (dimension == 1)
                        {
                            rtype = clrType.MakeArrayType();
                        }
                        else if (dimension > 1)
                        {
                            rtype = clrType.MakeArrayType(dimension);
                        }
                        else
                        {
                            string message = string.Format("Parsing error: Array expression {0} must have dimension >=1. Line {1} column {2}",
                               Expression, LineNo, ColumnNo);
                            LogUtility.Error(message);
                            throw new ScriptException(message, LineNo, ColumnNo);
                        }
 
                    }
                    else
                    {
                        // Without an array expression, the member expression's source text is
                        // bound directly as a CLR type name. A name that does not bind gives a
                        // null type.
                        string fsexpression = (nt.Tokens[1].UserObject as JavaScriptElement).Expression; //<member_expr>
                        rtype = Scope.TryBindType(scope, fsexpression);
                    }
                    break;
                default:
                    string message2 = "Unknown parsing rule. Unable to evaluate expression " + this.Expression;
                    LogUtility.Error(message2);
                    throw new Exception(message2);
            }

            return rtype;
        }

        /// <summary>
        /// Writes " new " with surrounding spaces, then the member expression. Under rule 35 it
        /// also writes the argument list. Any other rule id leaves only " new " in the output.
        /// </summary>
        public override void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            NonterminalToken nt = Token as NonterminalToken;

            input.Append(" new ");

            switch (nt.Rule.Id)
            {
                case 35: //  new <member_expr>    | 
                    (nt.Tokens[1].UserObject as JavaScriptElement).EvaluateLiteral(context, ref input);
                    (nt.Tokens[2].UserObject as JavaScriptElement).EvaluateLiteral(context, ref input);
                    break;
                // Under rule 37 only the member expression is written, and the block child is not.
                case 37:// <prefix_expr> ::= new <member_expr> <block>
                    (nt.Tokens[1].UserObject as JavaScriptElement).EvaluateLiteral(context, ref input);
                    break;
            }
        }

        /// <summary>
        /// Mirrors EvaluateLiteral for script generation, getting the children through
        /// GetSubElement instead of the tokens.
        /// </summary>
        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            NonterminalToken nt = Token as NonterminalToken;

            scriptBuilder.Append(" new ");

            switch (nt.Rule.Id)
            {
                case 35: //  new <member_expr>    | 
                    (GetSubElement(1)).ToScript(scriptBuilder);
                    (GetSubElement(2)).ToScript(scriptBuilder);
                    break;
                case 37:// <prefix_expr> ::= new <member_expr> <block>
                    (GetSubElement(1)).ToScript(scriptBuilder);
                    break;
            }
        }

        /// <summary>
        /// Looks up a public constructor whose parameter types equal the static argument types that
        /// the argument list reports for the scope. With no argument list it looks for the
        /// parameterless constructor. The types it used are returned through argumentTypes.
        /// </summary>
        private ConstructorInfo _GetConstructorInfo(Type targetType, ArgumentListElement arlistElement, IScope scope, out Type[] argumentTypes)
        {
            List<Type> alist = new List<Type>();
            Type[] tlist;
            if (arlistElement != null)
            {
                arlistElement.GetTypeList(scope, null, alist);
                tlist = alist.ToArray();
            }
            else
            {
                tlist = new Type[0];
            }
            // GetConstructor returns null when no constructor matches exactly, and that null is
            // returned to the caller as it is.
            ConstructorInfo ci = targetType.GetConstructor(tlist);

            argumentTypes = tlist;
            return ci;
        }
    }


    /// <summary>
    /// Evaluates an object expression followed by a block. The block runs inside a context built
    /// around the object, and the object itself is returned, not the block's value.
    /// </summary>
    public class ObjectBlockExpression : JavaScriptElement
    {
        public ObjectBlockExpression(Token token)
            : base(token)
        {
        }


        /// <summary>
        /// Rules 47 and 49 take the object from token 0 and the block from token 1. Rule 200 takes
        /// them from tokens 2 and 4. Only rule 47 adds the block's results to the object
        /// afterwards.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            object rval = null;
            NonterminalToken nt = Token as NonterminalToken;
            JavaScriptElement objElement = null;
            JavaScriptElement blockElement = null;
            bool executeForLoop = false;
            switch (nt.Rule.Id)
            {
                case 47: // for block expression; execute loop and assign to host object
                    executeForLoop = true;
                    objElement = nt.Tokens[0].UserObject as JavaScriptElement;
                    blockElement = nt.Tokens[1].UserObject as JavaScriptElement;
                    break;

                case 49: // execute block once
                    objElement = nt.Tokens[0].UserObject as JavaScriptElement;
                    blockElement = nt.Tokens[1].UserObject as JavaScriptElement;
                    break;

                case 200:
                    objElement = nt.Tokens[2].UserObject as JavaScriptElement;
                    blockElement = nt.Tokens[4].UserObject as JavaScriptElement;
                    break;
            }

            // The object expression gets the caller's input. A null result is reported further
            // down as a NullReferenceException that names the expression.
            object res = objElement.Evaluate(context, input);
            if (res != null)
            {
                // A CLR Type is turned into a new instance through its parameterless constructor.
                // A ScriptType creates its own instance. Any other value is used as it is.
                if (res is Type)
                {
                    res = (res as Type).GetConstructor(new Type[0]).Invoke(new object[0]);
                }
                else if (res is ScriptType)
                {
                    res = ((ScriptType)res).CreateInstance(context, this);
                }
                // Context choice order: an existing derived context for the object, then a new
                // derived context, and only then a plain ObjectContext that wraps the object with
                // the current context.
                IContext objcontext = null;
                if (context is IContextDerivation)
                {
                    objcontext = (context as IContextDerivation).GetDerivedContext(res);
                    if (objcontext == null)
                    {
                        objcontext = (context as IContextDerivation).New(res);
                    }
                }

                if (objcontext == null)
                {
                    objcontext = new ObjectContext(res, context);
                }

                // Objects that implement IBlockObject get hooks before and after the block. The
                // after hook also receives the block's result.
                if (res is IBlockObject) (res as IBlockObject).BeforeEvaluateBlock(objcontext, this);

                // Insert here call to evaluate block in case res is IBlockExecution
                object blockResult = null;
                // An IBlockExecution object runs the block itself. Otherwise the block is
                // evaluated in the object context with null input.
                if (res is IBlockExecution)
                {
                    blockResult = (res as IBlockExecution).EvaluateBlock(blockElement, objcontext);
                }
                else
                {
                    blockResult = blockElement.Evaluate(objcontext, null);
                }

                // SigmaScript semantics, process any result returned from the block
                if (executeForLoop)
                {
                    // In a for block, results are added to the object only when it is enumerable
                    // or a list. For other objects the block result is dropped.
                    if (res is IEnumerable || res is IList)
                    {
                        // A result that is not IEnumerable<object> is wrapped as a single item. A
                        // string, which is IEnumerable<char>, and a List<int>, where covariance
                        // does not apply to value types, are each added as one item. A
                        // List<string> is spread into its elements.
                        IEnumerable<object> reslist = blockResult as IEnumerable<object>;
                        if (reslist == null)
                        {
                            reslist = new List<Object>() { blockResult };
                        }
                        // IList objects take every item through IList.Add, null items included.
                        if (res is IList)
                        {
                            IList glist = res as IList;
                            foreach (object glitem in reslist)
                            {
                                glist.Add(glitem);
                            }
                        }
                        else
                        {
                            // For other enumerables, an Add method is looked up by the runtime
                            // type of the first item only. If the first item is null, nothing is
                            // added. Later items of another type are passed to the same method and
                            // must fit its parameter.
                            Type restype = res.GetType();
                            object firstItem = reslist.FirstOrDefault();
                            if (firstItem != null)
                            {
                                Type itemType = firstItem.GetType();

                                // Only a public instance Add method is accepted. A static Add or
                                // an Add that is not public means no items are added.
                                MethodInfo minfo = restype.GetMethod("Add", new Type[1] { itemType });
                                if ((minfo != null) && minfo.IsPublic && !minfo.IsStatic) // found the add method
                                {
                                    foreach (object value in reslist)
                                    {
                                        minfo.Invoke(res, new object[1] { value });
                                    }
                                }

                                else // try a deeper search for the Add method
                                {
                                    // If GetMethod finds nothing usable, a second lookup through
                                    // GetRuntimeMethod is tried under the same public-instance
                                    // rule. If that also fails, the items are silently not added.
                                    minfo = restype.GetRuntimeMethod("Add", new Type[1] { itemType });
                                    if ((minfo != null) && minfo.IsPublic && !minfo.IsStatic) // found the add method
                                    {
                                        foreach (object value in reslist)
                                        {
                                            minfo.Invoke(res, new object[1] { value });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The after hook runs for every rule, not only for loops, and it runs after any
                // items have been added.
                if (res is IBlockObject) (res as IBlockObject).AfterEvaluateBlock(objcontext, this, blockResult);

                // The expression's value is the object, possibly newly created, and never the
                // block's result.
                rval = res;
            }
            else
            {
                // The exception names the object expression, so the message points at the
                // expression that produced null.
                string message = string.Format("Expression {0} returned null", objElement.Expression);
                LogUtility.Error(message);
                throw new System.NullReferenceException(message);
            }

            return rval;
        }
    }

    /// <summary>
    /// Evaluates `{ name: value, ... }` into a new JsonObject each time, so separate evaluations
    /// never share an instance.
    /// </summary>
    public class ObjectLiteralElement : JavaScriptElement
    {
        private NameValueListElement _nameValueListElement;
        public ObjectLiteralElement(Token token)
            : base(token)
        {
            NonterminalToken nt = token as NonterminalToken;
            // Token 1 is the name/value list between the braces. If it is not a
            // NameValueListElement, the field is null and Evaluate returns an empty JsonObject.
            _nameValueListElement = nt.Tokens[1].UserObject as NameValueListElement;
        }

        /// <summary>
        /// The linked pairs are walked from the last pair to the first. Names and values are
        /// therefore evaluated in reverse source order: for `{a:f(), b:g()}`, g() runs before f().
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            JsonObject obj = new JsonObject();

            for (NameValueListElement nvElement = _nameValueListElement; nvElement != null; nvElement = nvElement.Next())
            {
                // The property name is the ToString of its evaluated value, so a numeric name such
                // as 1 is stored under "1".
                string propname = nvElement.PropertyNameElement.Evaluate(context, input).ToString();
                object val = nvElement.ValueElement.Evaluate(context, input);
                obj.SetProperty(propname, val);
            }

            return obj;
        }

    }

    /// <summary>
    /// Abstract base for elements that apply an operator to an operand; only the constructor is
    /// defined here.
    /// </summary>
    public abstract class PredicateElement : JavaScriptElement
    {
        public PredicateElement(Token token)
            : base(token)
        {
        }
    }

    /// <summary>
    /// Represents a script variable
    /// </summary>
    public class PrimaryExpression : JavaScriptElement
    {
        /// <summary>EXPOSED_FUNCTION - Creates a new PrimaryExpression object.</summary>
        public PrimaryExpression(Token token, JavaScriptExpression.ScriptOptions options, IScope scope)
            : base(token)
        {
            // Parameters default to input direction. The scope and options are kept for type
            // binding during evaluation.
            _options = options;
            this.Attributes = ParameterAttributes.In;
            _scope = scope;
            // A throwaway base element is built from the same token only to get the token's source
            // text.
            string tstr = new OBBEBEX.Sigma.Scripting.JavaScript.JavaScriptElement(token).Expression;
            // check declared type of variable
            if (tstr.Contains(":"))
            {
                _hasType = true;


                // The text is split at the first colon only: "x:int" gives variable "x" and type
                // name "int", and "a:b:c" gives "a" and "b:c". The type name is stored as text and
                // is not bound here.
                string[] sepstr = tstr.Split(_separators, 2);
                _var = new VarElement(token, sepstr[0]);
                _typeName = sepstr[1];
            }
            else
            {
                _var = new VarElement(token, tstr);
            }
        }

        /////////////////////////////////////////////
        // Public methods and operators
        /////////////////////////////////////////////

        /// <summary>EXPOSED_FUNCTION - Attribute(s) of variable.</summary>
        public ParameterAttributes Attributes { get; set; }

        /// <summary>EXPOSED_FUNCTION - Get variable element</summary>
        public VarElement Variable
        {
            get
            {
                return _var;
            }
        }



        /// <summary>EXPOSED_FUNCTION - Specifies whether to determine the evaluation context for out parameter.</summary>
        public bool AllowImplicitVariableAssignement { get; set; }

        /// <summary>EXPOSED_FUNCTION - Is element target typed?</summary>
        public bool IsTyped
        {
            get
            {
                return _hasType;
            }
        }

        /// <summary>EXPOSED_FUNCTION - Gets the name of type to which this primary expression is bound.</summary>
        public string TypeName
        {
            get { return _typeName; }
        }

        /// <summary>
        /// Treats the variable name itself, not TypeName, as a type name and caches a successful
        /// binding in _type. A failed binding leaves _type null, so the lookup is tried again on
        /// the next call.
        /// </summary>
        private void _TryBindType(IScope scope)
        {
            if (_type == null)
            {
                _type = Scope.TryBindType(scope, _var.VarName);
            }
        }

        /// <summary>EXPOSED_FUNCTION - Evalautes this primary expression.</summary>
        public override object Evaluate(IContext context, object input)
        {
            // Resolution order: a context variable, then a CLR type with the same name wrapped as
            // CLRType, then a type from the scope's type system host, then a member of the
            // context's `this` object. A match found only on `this` raises no error, and in that
            // case null is returned.
            object result = null;
            string varname = _var.VarName;
            if (context.HasVariable(varname))
            {
                result = _var.Evaluate(context, input);
                return result;
            }

            bool hasvalue = false;
            // Handle CLR types
            _TryBindType(_scope);
            if (_type != null)
            {
                result = new CLRType(_type, _options);
                hasvalue = true;
            }
            // Handle SigmaScript types
            else if (_scope.TypeSystemHost != null)
            {
                IDynamicType dt = _scope.TypeSystemHost.FindType(varname);
                if (dt != null)
                {
                    result = new DynamicType(dt);
                    hasvalue = true;
                }
            }

            if (!hasvalue)
            {
                object thisobject = context.GetValue("this");
                // The name is an error when there is no `this`, or when no member of that name
                // exists on its runtime type.
                if (thisobject == null || TypeExtensions.GetMembers(thisobject.GetType(), varname, null).Length == 0)
                {
                    string message = string.Format("Unable to complete execution of the script because variable or symbol '{0}' used in line {1} of the script can not be found. " +
                        "This may be caused by the script using a variable that has not been initialized.",
                        varname, LineNo);
                    LogUtility.Error(message);
                    throw new ScriptException(message, LineNo, ColumnNo);
                }
            }
            return result;
        }


        /// <summary>EXPOSED_FUNCTION - Assigns the input value to the variable name used to evaluate this primary expression.</summary>
        public override void Assign(IContext context, object input)
        {
            // Unless implicit assignment is allowed, the variable must already exist in the
            // context. This exception is built without a line or column, unlike the one in
            // Evaluate.
            if (!this.AllowImplicitVariableAssignement && !context.HasVariable(_var.VarName))
            {
                string message = string.Format("Variable {0} in line {1} cannot be assigned without declaring it explicitly as 'var' first. Implicit assignment is not allowed",
                    _var.VarName, LineNo);
                LogUtility.Error(message);
                throw new ScriptException(message);
            }
            _var.Assign(context, input);
        }

        /// <summary>EXPOSED_FUNCTION - Returns a literal representation of this primary expression.</summary>
        public override void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            input.Append(_var.VarName);
        }

        /// <summary>EXPOSED_FUNCTION - Append script code representwation to script builder.</summary>
        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            // An untyped variable is written as its bare name. A typed one, declared as
            // "name:type", is handed to the base implementation.
            if (!_hasType)
            {
                scriptBuilder.Append(_var.VarName);
                return; //'return' required for 'non-typed' expression type
            }
            base.ToScript(scriptBuilder);
        }


        /// <summary>
        /// Adds the name only while no CLR type has been cached for it. A name that Evaluate has
        /// already bound to a type, such as a class name, is left out of later collections. An
        /// empty name is never added.
        /// </summary>
        public override void CollectVariables(IList<string> variableList)
        {
            if ((_type == null) && (_var.VarName != ""))
            {
                variableList.Add(_var.VarName);
            }
        }

        /// <summary>EXPOSED_FUNCTION - Get type of evaluation result</summary>
        public override Type ComputeType(IScope scope, Type inputType)
        {
            // Looks for the name in the typed variable table first, then among the parameters,
            // then among the typed fields. If none of them has it, the result is null.
            Type rtype = null;
            VarTable vtable = scope.TypedVariableList; // find varibale in VarTable

            if (vtable.HasVariable(_var.VarName))
            {
                rtype = vtable.TypeOfVariable(_var.VarName) as Type;
            }
            else if (scope.HasParameter(_var.VarName)) // else try looking for variable among parameters
            {
                int parameterIndex = scope.IndexOfParameter(_var.VarName);
                Type type = scope.Parameters[parameterIndex].ParamType;
                // For an out parameter passed by reference, a reference element type is returned
                // unwrapped, while a value element type keeps the by-ref type. For example, `out
                // string` gives String and `out int` gives Int32&.
                if ((scope.Parameters[parameterIndex].ParamAttributes == ParameterAttributes.Out) && type.IsByRef)
                {
                    Type et = type.GetElementType();
                    if (!et.GetTypeInfo().IsValueType)
                    {
                        rtype = et;
                    }
                    else
                    {
                        rtype = type;
                    }
                }
                else
                {
                    rtype = type;
                }

            }
            else if (scope.TypedFieldsList.ContainsKey(_var.VarName)) //  try looking for variable among fields
            {
                // The field's type is read by index from the sorted typed field list.
                int fieldIndex = scope.TypedFieldsList.IndexOfKey(_var.VarName);
                rtype = scope.TypedFieldsList.GetByIndex(fieldIndex) as Type;
            }
            return rtype;

        }



        /////////////////////////////////////////////
        // Non-public methods and operators
        /////////////////////////////////////////////

        private VarElement _var;
        /// <summary>
        /// The scope captured at construction, which Evaluate uses for type binding and the type
        /// system host.
        /// </summary>
        private IScope _scope;
        private string _typeName;
        private bool _hasType;
        private Type _type;
        private JavaScriptExpression.ScriptOptions _options;

        /// <summary>
        /// The single separator used to split a "name:type" declaration.
        /// </summary>
        private static char[] _separators = new char[] { ':' };


    }

    /// <summary>
    /// A literal with units, such as `2.5 m` or `3 m*s`, turned into a provider quantity object
    /// while parsing. Evaluate just returns that object whatever the context.
    /// </summary>
    public class QuantityElement : JavaScriptElement
    {

        private object _q = null;
        private IScope _scope = null;

        /// <summary>
        /// The quantity object the scope's provider built. It is null if multiplication failed
        /// under rule 65.
        /// </summary>
        public object Value
        {
            get
            {
                return this._q;
            }
        }

        public double Amount { get; set; }


        public string Unit { get; private set; }


        /// <summary>
        /// Needs the scope's quantity provider already at parse time. Without one, building the
        /// element throws a ScriptException.
        /// </summary>
        public QuantityElement(Token token, IScope scope)
            : base(token)
        {
            _scope = scope;
            IScriptableQuantityProvider quantityProvider = scope.QuantityProvider;
            if (quantityProvider == null)
            {
                string message = string.Format("No quantity provider assigned. Unable to evaluate quantity {0}. Line {1}, column {2}",
                    Expression, LineNo, ColumnNo);
                LogUtility.Error(message);
                throw new ScriptException(message, LineNo, ColumnNo);
            }

            NonterminalToken nt = token as NonterminalToken;
            switch (nt.Rule.Id)
            {
                // The number's literal text is parsed with the invariant culture, so "2.5" always
                // reads as two and a half. The provider then scales the unit by that amount, for
                // example Scale(m, 2.5).
                case 63:  // <quantity_expression> ::= <float> <unit> | <decint> <unit>
                    {
                        double amount = double.Parse((nt.Tokens[0].UserObject as JavaScriptElement).ComputeLiteralValue(null), CultureInfo.InvariantCulture);
                            UnitConstantElement unitTerm = nt.Tokens[1].UserObject as UnitConstantElement;
                        _q = quantityProvider.Scale(unitTerm.Value, amount); ;
                        Unit = unitTerm.Expression;
                        Amount = amount;
                        break;
                    }

                // Composite units are named by joining text: for `3 m * s` the unit becomes "m*s"
                // and the amount stays 3. A provider unit with that exact name is preferred, and
                // otherwise the left quantity is multiplied by the unit.
                case 64: // <quantity_expression> ::= <quantity_expression> '*' <unit>
                    {
                        QuantityElement left = nt.Tokens[0].UserObject as QuantityElement;
                        UnitConstantElement unitTerm = nt.Tokens[2].UserObject as UnitConstantElement;
                        Unit = string.Format("{0}*{1}", left.Unit, unitTerm.Expression);
                        Amount = left.Amount;
                        // When FindUnit knows the compound name, the amount is applied to it
                        // directly. The left quantity object is then not used.
                        object unitvalue = quantityProvider.FindUnit(Unit);
                        if (unitvalue != null)
                        {
                            _q = quantityProvider.Scale(unitvalue, Amount);
                        }
                        else
                        {
                            _q = quantityProvider.Multiply(left.Value, unitTerm.Value);
                        }
                        break;
                    }
                // Handled like rule 64, with the right side also read as a UnitConstantElement at
                // token 2.
                case 65: // <quantity_expression> ::= <quantity_expression> operator(*) <quantity_expression>
                    {
                        QuantityElement left = nt.Tokens[0].UserObject as QuantityElement;
                        UnitConstantElement unitTerm = nt.Tokens[2].UserObject as UnitConstantElement;
                        Unit = string.Format("{0}*{1}", left.Unit, unitTerm.Expression);
                        Amount = left.Amount;
                        object unitvalue = quantityProvider.FindUnit(Unit);
                        if (unitvalue != null)
                        {
                            _q = quantityProvider.Scale(unitvalue, Amount);
                        }
                        else
                        {
                            // An exception from Multiply is discarded, which leaves _q null, so
                            // this quantity then evaluates to null.
                            try
                            {
                                _q = quantityProvider.Multiply(left.Value, unitTerm.Value);
                            }
                            catch (Exception)
                            {

                            }
                        }
                        break;
                    }
                // Division names the unit with a slash. For a chain such as `2 m / s * kg`, the
                // left-recursive rules give the unit "m/s*kg" with amount 2.
                case 66: // <quantity_expression> ::= <quantity_expression> '/' <unit>
                    {
                        QuantityElement left = nt.Tokens[0].UserObject as QuantityElement;
                        UnitConstantElement unitTerm = nt.Tokens[2].UserObject as UnitConstantElement;
                        Unit = string.Format("{0}/{1}", left.Unit, unitTerm.Expression);
                        Amount = left.Amount;
                        object unitvalue = quantityProvider.FindUnit(Unit);
                        if (unitvalue != null)
                        {
                            _q = quantityProvider.Scale(unitvalue, Amount);
                        }
                        else
                        {
                            _q = quantityProvider.Divide(left.Value, unitTerm.Value);
                        }
                        break;
                    }
            }
        }



        /// <summary>
        /// Returns the value computed in the constructor, ignoring the context and input.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            return _q;
        }

    }

    /// <summary>
    /// A return statement. Only rule 199 carries an expression.
    /// </summary>
    public class ReturnStatement : JavaScriptElement
    {
        public ReturnStatement(Token token)
            : base(token)
        {
            NonterminalToken nt = Token as NonterminalToken;
            switch (nt.Rule.Id)
            {
                case 199: // 199 <return_statement>-><_RETURN> <expression>
                    // Token 1 is the returned expression. For any other rule id ReturnExpression
                    // stays null.
                    ReturnExpression = nt.Tokens[1].UserObject as JavaScriptElement;
                    break;
            }
        }

        public JavaScriptElement ReturnExpression { get; private set; }

        /// <summary>
        /// Writes "return " and the expression text only when an expression exists. A bare return
        /// writes nothing.
        /// </summary>
        public override void EvaluateLiteral(IContext context, ref StringBuilder input)
        {
            if (ReturnExpression != null) // statement 199
            {
                input.Append("return ");
                ReturnExpression.EvaluateLiteral(context, ref input);
            }
        }
    }

    /// <summary>
    /// Either passes its member expression's value through or negates it, depending on whether the
    /// rule has a leading minus sign.
    /// </summary>
    public class SignedExpression : JavaScriptElement
    {
        bool _negateValue = false;
        JavaScriptElement _valueExpression;

        public SignedExpression(Token token)
            : base(token)
        {
            NonterminalToken nt = token as NonterminalToken;
            switch (nt.Rule.Id)
            {
                // For `-x` the operand is child 1, after the minus sign. Every other rule id is
                // treated as the unsigned rule 51 with the operand at child 0.
                case 52: // <signed_expr> ::= '-' <member_expr>
                    _negateValue = true;
                    _valueExpression = this.GetSubElement(1) as JavaScriptElement;
                    break;
                default: // 51 <signed_expr> ::= <member_expr>
                    _negateValue = false;
                    _valueExpression = this.GetSubElement(0) as JavaScriptElement;
                    break;
            }
        }

        public override object Evaluate(IContext context, object input)
        {
            if (_negateValue)
            {
                object res = _valueExpression.Evaluate(context, input);
                // Only values that _IsNumeric accepts are negated. Anything else raises an
                // InvalidOperationException that names the value's type and the operand
                // expression.
                if (_IsNumeric(res))
                {
                    return NegateNumericValue(res);
                }
                else
                {
                    string message = string.Format("Unable to negate non-numeric type {0} returned from expression {1}",
                        res.GetType().Name, _valueExpression.Expression);
                    LogUtility.Error(message);
                    throw new InvalidOperationException(message);
                }
            }
            else
            {
                return _valueExpression.Evaluate(context, input);
            }
        }
    }

    /// <summary>
    /// A left-recursive list of statements: Head is the earlier part, a nested list or a single
    /// statement, and Tail is the latest statement. It is flattened once into source order and then
    /// run one statement after another.
    /// </summary>
    public class StatementList : JavaScriptElement
    {
        private List<JavaScriptElement> _statements;
        /// <summary>
        /// Guards the one-time build of _statements when several threads evaluate the same parsed
        /// tree.
        /// </summary>
        object _listCreationLock = new Object();

        public StatementList(Token token)
            : base(token)
        {
            // Counts statements through the Head chain: a nested list adds one to its count, a
            // single head statement gives 2, and no head gives 1. Empty tails are counted here
            // even though flattening skips them.
            if (this.Head is StatementList)
            {
                NumberOfStatements = (Head as StatementList).NumberOfStatements + 1;
            }
            else if (this.Head != null)
            {
                NumberOfStatements = 2;
            }
            else
            {
                NumberOfStatements = 1;
            }
        }

        /// <summary>
        /// Each statement receives the previous statement's result as input, and the last result
        /// produced is returned. A terminal token or an empty list returns the input unchanged.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            object rval = input;
            if (Token is NonterminalToken)
            {
                _FlattenStatementsTree();
                foreach (JavaScriptElement se in _statements)
                {
                    // Cancellation is checked before each statement. Statements already run keep
                    // their effects, and the last result is returned.
                    if ((context is JavaScriptExecutionContext) && ((context as JavaScriptExecutionContext).IsCanceled))
                    {
                        break;
                    }

                    IContextCallback cbcontext = context as IContextCallback;
                    // A BeforeStatementExecute callback that returns false skips the statement.
                    // The skipped statement then does not change the input passed to the next one.
                    if ((cbcontext == null) || (cbcontext.BeforeStatementExecute == null) || cbcontext.BeforeStatementExecute(se.Expression, se.LineNo))
                    {
                        try
                        {
                            rval = se.Evaluate(context, input);
                            // OnStatementExecuted is called with a null exception after success.
                            // Returning false stops the list, though the statement's result is
                            // still returned.
                            if ((cbcontext != null) && (cbcontext.OnStatementExecuted != null) && (!cbcontext.OnStatementExecuted(se.Expression, se.LineNo, null)))
                            {
                                break;
                            }

                        }
                        catch (Exception ex)
                        {
                            // On failure the callback gets the exception. Returning true moves on
                            // to the next statement with the input unchanged. Otherwise, or with
                            // no callback, the exception is passed on.
                            if ((cbcontext != null) && (cbcontext.OnStatementExecuted != null) && (cbcontext.OnStatementExecuted(se.Expression, se.LineNo, ex)))
                            {
                                continue; // keep processing following statements
                            }
                            else
                            {
                                throw;
                            }
                        }
                        // Runs only after success, so a result becomes the next statement's input
                        // only once the callback has accepted it.
                        input = rval;
                    }
                }
            }
            return rval;
        }

        /// <summary>
        /// Writes each flattened statement in source order, sharing the cached list that Evaluate
        /// uses.
        /// </summary>
        public override void ToScript(ScriptBuilder scriptBuilder)
        {
            _FlattenStatementsTree();
            foreach (JavaScriptElement se in _statements)
            {
                se.ToScript(scriptBuilder);
            }
        }

        /// <summary>
        /// Token 0: either a nested StatementList holding earlier statements, or a single first
        /// statement.
        /// </summary>
        public JavaScriptElement Head
        {
            get
            {
                return (this.Token as NonterminalToken).Tokens[0].UserObject as JavaScriptElement;
            }
        }

        /// <summary>
        /// Token 1: the statement that closes this level of the list.
        /// </summary>
        public JavaScriptElement Tail
        {
            get
            {
                return (this.Token as NonterminalToken).Tokens[1].UserObject as JavaScriptElement;
            }
        }

        /// <summary>
        /// Set once in the constructor from the Head chain.
        /// </summary>
        public int NumberOfStatements { get; private set; }

        /// <summary>
        /// Builds the source-order statement list once, using a check, then the lock, then a second
        /// check, so only one thread builds it and later calls reuse it.
        /// </summary>
        private void _FlattenStatementsTree()
        {
            if (_statements == null)
            {

                List<JavaScriptElement> slist = new List<JavaScriptElement>();
                // Takes the lock after the first null check and checks again, because another
                // thread may have finished the list while this one waited.
                Monitor.Enter(_listCreationLock);
                if (_statements != null)
                {
                    Monitor.Exit(_listCreationLock);
                    return;
                }

                // Walks from the outermost list down the Head chain, inserting each tail at the
                // front. For ((s1 s2) s3) the list grows [s3], then [s2, s3], then [s1, s2, s3].
                // Empty tails are skipped.
                StatementList sl = this;
                while (sl != null)
                {
                    if (!sl.Tail.IsEmpty)
                    {
                        slist.Insert(0, sl.Tail);
                    }
                    if (sl.Head is StatementList)
                    {
                        sl = sl.Head as StatementList;
                    }
                    else if (sl.Head != null)
                    {
                        slist.Insert(0, sl.Head);
                        sl = null;
                    }
                    else
                    {
                        sl = null;
                    }
                }
                _statements = slist;
                Monitor.Exit(_listCreationLock);
            }
        }
    }

    /// <summary>
    /// Wraps the child element at token 2 and gives back that element itself as its value.
    /// </summary>
    public class SymbolicExpression : JavaScriptElement
    {
        private JavaScriptElement _expression = null;
        public SymbolicExpression(Token token)
            : base(token)
        {
            NonterminalToken nt = Token as NonterminalToken;
            _expression = nt.Tokens[2].UserObject as JavaScriptElement;
        }

        /// <summary>
        /// Returns the parse element object without evaluating it, so the caller receives the
        /// expression node, not its result.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            return _expression;
        }
    }

    /// <summary>
    /// Applies a logical not or an arithmetic minus to the operand held in token 1.
    /// </summary>
    public class UnaryOperatorElement : PredicateElement
    {
        private UnaryOperator _operator;

        internal UnaryOperatorElement(Token token, UnaryOperator op)
            : base(token)
        {
            _operator = op;
        }
        internal UnaryOperator Operator
        {
            get { return _operator; }
        }

        public override object Evaluate(IContext context, object input)
        {
            object rval = null;
            // The operand is evaluated once, before the operator is chosen.
            JavaScriptElement predarg = (Token as NonterminalToken).Tokens[1].UserObject as JavaScriptElement;
            object target = predarg.Evaluate(context, input);
            switch (this.Operator)
            {
                case UnaryOperator.Not:
                    // Not accepts only a boxed bool. Any other value, null included, raises an
                    // Exception that names the operand expression.
                    if (target is bool)
                    {
                        rval = !(bool)target;
                    }
                    else
                    {
                        string message = string.Format("Expression {0} does not evaluate to a boolean", predarg.Expression);
                        LogUtility.Error(message);
                        throw new Exception(message);
                    }
                    break;
                case UnaryOperator.Minus:
                    rval = _Minus(target);
                    break;
                default:
                    throw new Exception("Unknown operator used");
            }

            return rval;
        }

        /// <summary>
        /// Negates doubles, then integral values, boxing the result again. A numeric value that is
        /// neither a double nor integral leaves the result null. Null and non-numeric values raise
        /// an Exception.
        /// </summary>
        protected static object _Minus(object val)
        {
            if (val == null)
            {
                throw new Exception("Null reference used in unary operation. ");
            }

            object rval = null;
            if (_IsNumeric(val))
            {
                if (val is double)
                {
                    rval = -(double)val;
                }
                else if (_IsIntegral(val))
                {
                    // Long values are negated as long. Every other integral value is unboxed as
                    // int, so its boxed type must be exactly int.
                    if (val is long)
                    {
                        rval = -(long)val;
                    }
                    else
                    {
                        rval = -(int)val;
                    }
                }
            }
            else
            {
                throw new Exception("Unable to negate values of type " + val.GetType().Name);
            }
            return rval;
        }
    }
}
