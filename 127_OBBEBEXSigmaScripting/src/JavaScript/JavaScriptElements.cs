/*
 * Turns parsed call-argument lists and parameter-declaration lists into runtime values, type lists
 * and argument counts. Each element wraps a GOLD parser nonterminal token and switches on its rule
 * id. The list rules are left-recursive, so each method first recurses into Tokens[0], the shorter
 * list, and then handles the last item, which keeps results in source order. ArgumentsElement
 * starts a fresh ArgumentList that ArgumentListElement.Evaluate fills in place, and GetTypeList
 * fills a caller-supplied List<Type> the same way. Counts, argument descriptions and binding data
 * are cached in fields, and SetParameterInfo pushes binding data down the chain from the last item
 * backward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Node for the &lt;arguments list&gt; rules 44 (one element) and 45 (a shorter list, a comma,
    /// then one element); values and types come from the child elements stored as UserObject on the
    /// token's sub-tokens.
    /// </summary>
    public class ArglistElement: JavaScriptElement
    {
        /// <summary>
        /// Both cache flags start false, so the first read of any count property or of Arguments
        /// computes and stores the result.
        /// </summary>
        public ArglistElement(Token token)
        : base(token)
        {
            _bHasComputedNumberOfElements = false;
            _bHasComputedArguments = false;
        }
        
        /// <summary>
        /// Appends this list's evaluated values to input when it is a List&lt;object&gt;, otherwise
        /// to a new list, and returns that list. Rule 45 passes the same list into the left child
        /// first, so for f(a, b, c) the values arrive as a, b, c. Each single element is evaluated
        /// with null input.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            var list = input as System.Collections.Generic.List<object>;
            if (list == null)
            {
                list = new System.Collections.Generic.List<object>();
            }

            JavaScriptElement el = null;

            var token = this.Token as NonterminalToken;

            // Any rule id other than 44 or 45 falls through and returns the list unchanged.
            switch (token.Rule.Id)
            {
                case 44:
                    // <arguments list> ::= <single element>
                    {
                        el = token.Tokens[0].UserObject as JavaScriptElement;
                        list.Add(el.Evaluate(context, null));
                    }
                    break;
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as JavaScriptElement).Evaluate(context, list);
                        el = token.Tokens[2].UserObject as JavaScriptElement;
                        list.Add(el.Evaluate(context, null));
                    }
                    break;
            }

            return list;
        }

        /// <summary>
        /// The three count properties share one lazy computation, so whichever is read first fills
        /// both count fields.
        /// </summary>
        public int NumberOfElements
        {
            get {
                if (!_bHasComputedNumberOfElements)
                {
                    // The out arguments alias the _nInArgs and _nOutArgs fields, so this call
                    // writes the cached counts directly.
                    _ComputeNumberOfElements(out _nInArgs, out _nOutArgs);
                    _bHasComputedNumberOfElements = true;
                }
                return _nInArgs + _nOutArgs;
            }
        }

        public int NumberOfInArgs
        {
            get {
                if (!_bHasComputedNumberOfElements)
                {
                    _ComputeNumberOfElements(out _nInArgs, out _nOutArgs);
                    _bHasComputedNumberOfElements = true;
                }
                return _nInArgs;
            }
        }

        /// <summary>
        /// Rule 44 sets the out count to 0 and rule 45 only copies the left list's value, so for
        /// this class it stays 0 at every level.
        /// </summary>
        public int NumberOfOutArgs
        {
            get {
                if (!_bHasComputedNumberOfElements)
                {
                    _ComputeNumberOfElements(out _nInArgs, out _nOutArgs);
                    _bHasComputedNumberOfElements = true;
                }
                return _nOutArgs;
            }
        }

        /// <summary>
        /// Lazily built list with one Argument per element, made from each element's Expression
        /// text in source order; later reads return the same cached list instance.
        /// </summary>
        public List<Argument> Arguments
        {
            get
            {
                if (!_bHasComputedArguments) {
                    _ComputeArguments();
                }
                return _arguments;
            }
        }

        /// <summary>
        /// Appends the computed type of each element to typelist, leftmost first, by recursing into
        /// the left list before handling the last element; inputType is passed unchanged to every
        /// element.
        /// </summary>
        public void GetTypeList(IScope scope, Type inputType, List<Type> typelist)
        {
            var token = this.Token as NonterminalToken;
            int len = token.Tokens.GetLength(0);


            switch (token.Rule.Id) {
                case 44:
                    // <arguments list> ::= <single element>
                    {
                        JavaScriptElement elem0 = token.Tokens[0].UserObject as JavaScriptElement;
                        Type elem0_type = elem0.ComputeType(scope, inputType);
                        // A null type means the element cannot be typed, so the whole list fails
                        // with a TypeLoadException naming the element's expression text.
                        if (elem0_type == null)
                        {
                            throw new System.TypeLoadException(string.Format("Unable to compute the type of the expression {0}", elem0.Expression));
                        }
                        typelist.Add(elem0_type);
                    }
                    break;
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as ArglistElement).GetTypeList(scope, inputType, typelist);
                        JavaScriptElement elem0 = token.Tokens[2].UserObject as JavaScriptElement;
                        Type elem0_type = elem0.ComputeType(scope, inputType);
                        if (elem0_type == null)
                        {
                            throw new System.TypeLoadException(string.Format("Unable to compute the type of the expression {0}", elem0.Expression));
                        }
                        typelist.Add(elem0_type);
                    }
                    break;
                default:
                    // Any other rule id is rejected instead of producing a shorter type list.
                    throw new System.Exception(string.Format("ArglistElement error: unrecognized parsing rule id {0}", token.Rule.Id));
            }
        }

        /// <summary>
        /// Walks from the last argument back to the first: the caller passes the index of the last
        /// argument, this node takes entry currentIndex of both arrays, and rule 45 hands
        /// currentIndex - 1 to the left list. For three arguments, a call with 2 sets the outer
        /// node to [2], its left list to [1] and the rule-44 node to [0].
        /// </summary>
        internal void SetParameterInfo(int currentIndex, ParameterInfo[] list, Type[] argumentTypes) {
            // This version forces in all the ParameterInfo items
            var token = this.Token as NonterminalToken;
            _paramInfo = list[currentIndex];
            _argType = argumentTypes[currentIndex];
            // Rule 44 ends the recursion because its node holds the first argument.
            switch (token.Rule.Id)
            {
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as ArglistElement).SetParameterInfo(currentIndex - 1, list, argumentTypes);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Same backward walk as the overload above, but it sets only the argument type and leaves
        /// _paramInfo as it was.
        /// </summary>
        internal void SetParameterInfo(int currentIndex, Type[] argumentTypes) {
            // This version does not force in the ParameterInfo. These items are filled
            // in as Binding progresses.
            var token = this.Token as NonterminalToken;
            _argType = argumentTypes[currentIndex];
            switch (token.Rule.Id)
            {
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as ArglistElement).SetParameterInfo(currentIndex - 1, argumentTypes);
                    }
                    break;
            }
        }

        /// <summary>
        /// Prefers the reflected parameter's declared type, falls back to the argument type set by
        /// SetParameterInfo, and is null when neither is set.
        /// </summary>
        internal Type TargetParamType {
            get {
                if (_paramInfo != null)
                {
                    return _paramInfo.ParameterType;
                }
                if (_argType != null)
                {
                    return _argType;
                }
                return null;
            }
        }

        /// <summary>
        /// Guarded by the same flag the Arguments getter checks, so the list is built once. For
        /// rule 45 the left list's own cached Arguments are copied in before this node's last
        /// element is added.
        /// </summary>
        private void _ComputeArguments()
        {
            if(!_bHasComputedArguments) {
                _arguments = new List<Argument>();
                var token = this.Token as NonterminalToken;
                switch (token.Rule.Id)
                {
                    case 44:
                        // <arguments list> ::= <single element>
                        {
                            JavaScriptElement elem0 = token.Tokens[0].UserObject as JavaScriptElement;
                            _arguments.Add(new Argument(elem0.Expression));
                        }
                        break;
                    case 45:
                        // <arguments list> ::= <arguments list> ’, ’ <single element>
                        {
                            ArglistElement elem0 = token.Tokens[0].UserObject as ArglistElement;
                            _arguments.AddRange(elem0.Arguments);
                            JavaScriptElement elem2 = token.Tokens[2].UserObject as JavaScriptElement;
                            _arguments.Add(new Argument(elem2.Expression));
                        }
                        break;
                    default:
                        throw new System.Exception(string.Format("ArglistElement error: unrecognized parsing rule id {0}", token.Rule.Id));
                }
                // The flag is set only after a successful build, so an unrecognized rule throws
                // again on the next read.
                _bHasComputedArguments = true;
            }
        }

        /// <summary>
        /// Counts in-arguments recursively: rule 44 is one argument and rule 45 is one more than
        /// the left list, so a, b, c gives 1, then 2, then 3.
        /// </summary>
        private void _ComputeNumberOfElements(out int nInArgs, out int nOutArgs) {
            // Callers pass the cached fields as the out arguments, so these assignments zero the
            // fields before the switch refills them.
            nInArgs = 0;
            nOutArgs = 0;
            if (!_bHasComputedNumberOfElements)
            {
                var token = this.Token as NonterminalToken;
                switch (token.Rule.Id)
                {
                    case 44:
                        // <arguments list> ::= <single element>
                        _nInArgs = 1;
                        _nOutArgs = 0;
                        break;
                    case 45:
                        // <arguments list> ::= <arguments list> ’, ’ <single element>
                        {
                            ArglistElement elem0 = token.Tokens[0].UserObject as ArglistElement;
                            _nOutArgs = elem0.NumberOfOutArgs;
                            _nInArgs = 1 + elem0.NumberOfInArgs;
                        }
                        break;
                    default:
                        throw new System.Exception(string.Format("ArglistElement error: unrecognized parsing rule id {0}", token.Rule.Id));
                }
                _bHasComputedNumberOfElements = true;
            }
        }

        /// <summary>
        /// Cached counts, valid only once _bHasComputedNumberOfElements is true.
        /// </summary>
        private int _nInArgs;
        private int _nOutArgs;
        private bool _bHasComputedNumberOfElements;
        private bool _bHasComputedArguments;

        /// <summary>
        /// Binding data written by SetParameterInfo and read through TargetParamType; both stay
        /// null until binding sets them.
        /// </summary>
        private ParameterInfo _paramInfo;
        private Type _argType;

        /// <summary>
        /// Cached result of _ComputeArguments; null until the Arguments getter is first read.
        /// </summary>
        private List<Argument> _arguments;
    }
    /// <summary>
    /// Collects evaluated call arguments in two parallel lists, holding each value and the element
    /// that produced it. Add keeps the lists at equal length, so index i in one matches index i in
    /// the other. Enumerating yields only the values.
    /// </summary>
    public class ArgumentList:IEnumerable
    {
        public ArgumentList()
        {
            ArgumentValues = new List<object>();
            ArgumentElements = new List<JavaScriptElement>();
        }


        public void Add(object value, JavaScriptElement element) 
        {
            ArgumentValues.Add(value);
            ArgumentElements.Add(element);
        }

        public List<object> ArgumentValues { get; private set; }
        public List<JavaScriptElement> ArgumentElements { get; private set; }

        public IEnumerator GetEnumerator()
        {
            return ArgumentValues.GetEnumerator();
        }
    }
    /// <summary>
    /// Node used both for call-argument lists (rules 23, 24, 44, 45) and for parameter-declaration
    /// lists (rules 239 to 242: a parameter with or without a leading modifier, alone or after a
    /// shorter list). The constructor reads the rule shape once to cache counts, the parameter node
    /// and the out attribute.
    /// </summary>
    public class ArgumentListElement: JavaScriptElement
    {

        /// <summary>
        /// Rules with no case here leave every count at 0 and every cached element null.
        /// </summary>
        public ArgumentListElement(Token token, IScope scope)
        : base(token)
        {
            EvaluationScope = scope;

            var nterminal = this.Token as NonterminalToken;

            int id = nterminal.Rule.Id;
            switch (id)
            {
                // Rule 240 is a modifier followed by a parameter. Only the modifier text "out"
                // marks the parameter as Out, sets the same attribute on the PrimaryExpression and
                // counts one out argument; any other modifier leaves the default In.
                case 240:
                    {
                        // ignore out or ref terminal
                        Debug.Assert(nterminal.Tokens.Length == 2);
                        this.Parameter = nterminal.Tokens[1].UserObject as PrimaryExpression;
                        var attribElement = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        if (attribElement.Expression == "out")
                        {
                            _paramAttributes = this.Parameter.Attributes = ParameterAttributes.Out;
                            _nOutArgs = 1;
                        }
                        _nArgs = 1;
                    }
                    break;
                // Rule 242 is a shorter list, a separator, a modifier and a parameter. The count
                // is one for this parameter plus the left list's count, or plus one when the left
                // item is a lone element rather than a list. For a, out b, c the in/out counts run
                // 1/0, then 2/1 after out b, then 3/1 after c.
                case 242:
                    {
                        Debug.Assert(nterminal.Tokens.Length == 4);
                        _nArgs = 1;
                        var nxt = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        if (nxt is ArgumentListElement)
                        {
                            _nArgs += (nxt as ArgumentListElement)._nArgs;
                            // Out counts carry forward from the left list, so the total covers the
                            // whole declaration up to here.
                            _nOutArgs = (nxt as ArgumentListElement)._nOutArgs;
                        }
                        else
                        {
                            _nArgs += 1;
                        }
                        // ignore out or ref terminal
                        this.Parameter = nterminal.Tokens[3].UserObject as PrimaryExpression;
                        var attribElement = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        if (attribElement.Expression == "out")
                        {
                            _paramAttributes = this.Parameter.Attributes = ParameterAttributes.Out;
                            _nOutArgs += 1;
                        }
                    }
                    break;
                // Rule 239 is a lone parameter with no modifier.
                case 239:
                    Debug.Assert(nterminal.Tokens.Length == 1);
                    this.Parameter = nterminal.Tokens[0].UserObject as PrimaryExpression;
                    _nArgs = 1;
                    break;
                // Rule 241 has the same shape as 242 without a modifier, so it adds one argument
                // and carries the left list's out count unchanged.
                case 241:
                    {
                        Debug.Assert(nterminal.Tokens.Length == 3);
                        _nArgs = 1;
                        var nxt = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        if (nxt is ArgumentListElement)
                        {
                            _nArgs += (nxt as ArgumentListElement)._nArgs;
                            _nOutArgs = (nxt as ArgumentListElement)._nOutArgs;
                        }
                        else
                        {
                            _nArgs += 1;
                        }

                        this.Parameter = nterminal.Tokens[2].UserObject as PrimaryExpression;
                    }
                    break;
                // Rule 45 keeps the left list and the last element for RestOfList and
                // ArgumentElement. Out counts are not carried here, so NumberOfOutArguments stays
                // 0 for call lists.
                case 45:
                    {
                        Debug.Assert(nterminal.Tokens.Length == 3);
                        _nArgs = 1;
                        var nxt = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        if (nxt is ArgumentListElement)
                        {
                            _nArgs += (nxt as ArgumentListElement)._nArgs;
                        }
                        else
                        {
                            _nArgs += 1;
                        }
                        _restElement = nxt;
                        _argumentElement = nterminal.Tokens[2].UserObject as JavaScriptElement;
                    }
                    break;
                case 44:
                    {
                        Debug.Assert(nterminal.Tokens.Length == 1);
                        _nArgs = 1;
                        _argumentElement = nterminal.Tokens[0].UserObject as JavaScriptElement;
                    }
                    break;
            }
        }

        public IScope EvaluationScope { get; set; }

        public JavaScriptElement ArgumentElement
        {
            get { return _argumentElement; }
        }

        public JavaScriptElement RestOfList
        {
            get { return _restElement; }
        }

        /// <summary>
        /// Set only for rules 239 to 242, where it is the rightmost parameter; call-list rules
        /// leave it null.
        /// </summary>
        public PrimaryExpression Parameter
        {
            get;
            internal set;
        }

        public int NumberOfArguments {
            get { return _nArgs; }
        }

        public int NumberOfOutArguments
        {
            get { return _nOutArgs; }
        }

        /// <summary>
        /// Defaults to In. The constructor sets it to Out for an out modifier, and either
        /// SetParameterInfo overload overwrites it.
        /// </summary>
        public ParameterAttributes Attributes
        {
            get { return _paramAttributes; }
        }

        /// <summary>
        /// Fills the ArgumentList passed as input, or a new one when input is null, and returns it.
        /// List rules recurse into the left part with the same list first, so entries end up in
        /// source order.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            var list = (input != null) ? (input as ArgumentList) : new ArgumentList();
            object el = null;

            var nterminal = this.Token as NonterminalToken;


            var ruleid = nterminal.Rule.Id;
            switch (ruleid)
            {
                case 24:
                case 44:
                    {
                        // <arguments list> ::= <single element>
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        el = elem0.Evaluate(context, null);
                        list.Add(el, elem0);
                    }
                    break;
                case 45:
                    {
                        // <arguments list> ::= <arguments list> ’, ’ <single element>
                        (nterminal.Tokens[0].UserObject as JavaScriptElement).Evaluate(context, list);
                        var elem0 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        el = elem0.Evaluate(context, null);
                        list.Add(el, elem0);
                    }
                    break;
                // The left part may be a nested list, which appends its own entries, or a single
                // element, which is evaluated and added here.
                case 23:
                    {
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        if (elem0 is ArgumentListElement)
                        {
                            elem0.Evaluate(context,list);
                        }
                        else {
                            el = elem0.Evaluate(context, null);
                            list.Add(el,elem0);
                        }
                        var elem1 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        el = elem1.Evaluate(context, null);
                        list.Add(el,elem1);
                    }
                    break;
                // For parameter declarations the entry value is the parameter's Expression text,
                // not an evaluated value, paired with its element.
                case 239:
                    {
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        el = elem0.Expression;
                        list.Add(el, elem0);
                    }
                    break;
                case 241:
                    {
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        elem0.Evaluate(context, list);
                        var elem1 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        el = elem1.Expression;
                        list.Add(el, elem1);
                    }
                    break;
                // The modifier is read but does not affect the entry; whether a parameter is out
                // is held in _paramAttributes.
                case 240:
                    {
                        var attribElement = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        var elem0 = nterminal.Tokens[1].UserObject as JavaScriptElement;
                        el = elem0.Expression;
                        list.Add(el, elem0);
                    }
                    break;
                case 242:
                    {
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        elem0.Evaluate(context, list);
                        var attribElement = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        var elem1 = nterminal.Tokens[3].UserObject as JavaScriptElement;
                        el = elem1.Expression;
                        list.Add(el, elem1);
                    }
                    break;
                // Any rule not listed fails instead of returning a partial list.
                default:
                    throw new System.NotImplementedException("Unknown parsing rule");
            }

            return list;
        }

        /// <summary>
        /// Same precedence as ArglistElement.TargetParamType: the reflected parameter's type first,
        /// then the bound argument type, then null.
        /// </summary>
        internal Type TargetParamType
        {
            get
            {
                if (_paramInfo != null)
                {
                    return _paramInfo.ParameterType;
                }
                if (_argType != null)
                {
                    return _argType;
                }
                return null;
            }
        }


        /// <summary>
        /// Builds the full type list and returns its last entry, the type of the rightmost argument
        /// or parameter, so for a list x, y it is y's type. inputType is not passed on; GetTypeList
        /// receives null.
        /// </summary>
        public override Type ComputeType(IScope scope, Type inputType)
        {
            Type returntype = null;
            var typelist = new List<Type>();
            this.GetTypeList(scope, null, typelist);
            if (typelist.Count > 0)
            {
                returntype = typelist[typelist.Count - 1];
            }

            return returntype;
        }

        /// <summary>
        /// Appends one type per argument or parameter, leftmost first. Call-list rules type each
        /// element with ComputeType, while declaration rules bind the PrimaryExpression's TypeName
        /// through Scope.TryBindType. Any item that cannot be typed throws a ScriptException
        /// positioned at this list, with an inner TypeLoadException whose message gives the item's
        /// own line and column.
        /// </summary>
        public void GetTypeList(IScope scope, Type inputType, List<Type> typelist)
        {
            var nterminal = this.Token as NonterminalToken;
            int id = nterminal.Rule.Id;
            switch (id)
            {
                case 24:
                case 44:
                    {
                        /* <single element> */
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        var elem_type = elem0.ComputeType(scope, inputType);
                        if (elem_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else
                        {
                            typelist.Add(elem_type);
                        }
                    }
                    break;
                case 45:
                    {
                        // <arguments list> ::= <arguments list> ’, ’ <single element>
                        (nterminal.Tokens[0].UserObject as ArgumentListElement).GetTypeList(scope, inputType, typelist);
                        var elem0 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        var elem0_type = elem0.ComputeType(scope, inputType);
                        if (elem0_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else
                        {
                            typelist.Add(elem0_type);
                        }
                    }
                    break;
                // A lone parameter is typed from its declared type name, not from evaluating it.
                case 239:
                    {
                        var elem0 = nterminal.Tokens[0].UserObject as JavaScriptElement;
                        var primExpr = elem0 as PrimaryExpression;
                        var elem0_type = Core.Scope.TryBindType(scope, primExpr.TypeName);
                        if (elem0_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else
                        {
                            typelist.Add(elem0_type);
                        }
                    }
                    break;
                case 240:
                    {
                        var elem0 = nterminal.Tokens[1].UserObject as JavaScriptElement;
                        var primExpr = elem0 as PrimaryExpression;
                        var elem0_type = Core.Scope.TryBindType(scope, primExpr.TypeName);
                        if (elem0_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else if ((_paramAttributes & ParameterAttributes.Out) == ParameterAttributes.Out)
                        {
                            Type outParam = elem0_type.MakeByRefType();
                            typelist.Add(outParam);
                        }
                        else
                        {
                            typelist.Add(elem0_type);
                        }
                    }
                    break;
                // Rule 241 has no modifier, so the bound type is added as is after the left list's
                // types.
                case 241:
                    {
                        (nterminal.Tokens[0].UserObject as ArgumentListElement).GetTypeList(scope, inputType, typelist);
                        var elem0 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        var primExpr = elem0 as PrimaryExpression;
                        var elem0_type = Core.Scope.TryBindType(scope, primExpr.TypeName);
                        if (elem0_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else
                        {
                            typelist.Add(elem0_type);
                        }
                    }
                    break;
                case 242:
                    {
                        (nterminal.Tokens[0].UserObject as ArgumentListElement).GetTypeList(scope, inputType, typelist);
                        var elem0 = nterminal.Tokens[3].UserObject as JavaScriptElement;
                        var primExpr = elem0 as PrimaryExpression;
                        var elem0_type = Core.Scope.TryBindType(scope, primExpr.TypeName);
                        if (elem0_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem0.Expression, elem0.LineNo, elem0.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else if((_paramAttributes & ParameterAttributes.Out) == ParameterAttributes.Out)
                        {
                            Type outParam = elem0_type.MakeByRefType();
                            typelist.Add(outParam);
                        }
                        else
                        {
                            typelist.Add(elem0_type);
                        }
                    }
                    break;
                // The left part is read through GetSubElement and typed with a null inputType,
                // while the last element gets the caller's inputType.
                case 23:
                    {
                        var elem0 = this.GetSubElement(0) as ArgumentListElement;
                        elem0.GetTypeList(scope, null, typelist);
                        var elem1 = nterminal.Tokens[2].UserObject as JavaScriptElement;
                        Type elem1_type = elem1.ComputeType(scope, inputType);
                        if (elem1_type == null)
                        {
                            string msg = string.Format("Unable to compute the type of the expression {0} at line {1}, column {2}", elem1.Expression, elem1.LineNo, elem1.ColumnNo);
                            var innerex = new System.TypeLoadException(msg);
                            throw new ScriptException(msg, this.LineNo, this.ColumnNo, innerex);
                        }
                        else
                        {
                            typelist.Add(elem1_type);
                        }
                    }
                    break;
                // Unknown rules throw with the list's expression text rather than producing a
                // short type list.
                default:
                    throw new System.NotImplementedException(string.Format("ArgumentListElement.GetTypeList: Parsing token not recognized: {0}", this.Expression));
            }
        }


        /// <summary>
        /// Backward walk like ArglistElement.SetParameterInfo: the caller passes the index of the
        /// last argument and rule 45 recurses with currentIndex - 1. The explicit attributes
        /// replace whatever the constructor set, and GetTypeList reads them for rules 240 and 242.
        /// </summary>
        internal void SetParameterInfo(int currentIndex, ParameterAttributes[] list, Type[] argumentTypes)
        {
            // This version forces in all the ParameterInfo items
            var token = this.Token as NonterminalToken;
            _paramAttributes = list[currentIndex];
            _argType = argumentTypes[currentIndex];
            // Only rule 45 recurses; for any other rule only this node is updated.
            switch (token.Rule.Id)
            {
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as ArgumentListElement).SetParameterInfo(currentIndex - 1, list, argumentTypes);
                    }
                    break;
            }
        }

        /// <summary>
        /// Also copies the reflected parameter's attributes into _paramAttributes, so an out
        /// parameter found during binding turns on the by-ref path in GetTypeList.
        /// </summary>
        internal void SetParameterInfo(int currentIndex, ParameterInfo[] list, Type[] argumentTypes)
        {
            // This version forces in all the ParameterInfo items
            var token = this.Token as NonterminalToken;
            _paramInfo = list[currentIndex];
            _paramAttributes = _paramInfo.Attributes;
            _argType = argumentTypes[currentIndex];
            switch (token.Rule.Id)
            {
                case 45:
                    // <arguments list> ::= <arguments list> ’, ’ <single element>
                    {
                        (token.Tokens[0].UserObject as ArgumentListElement).SetParameterInfo(currentIndex - 1, list, argumentTypes);
                    }
                    break;
            }
        }

        /// <summary>
        /// In until an out modifier or a SetParameterInfo call changes it.
        /// </summary>
        private ParameterAttributes _paramAttributes = ParameterAttributes.In;
        private ParameterInfo _paramInfo;
        private Type _argType;
        private int _nArgs;
        private int _nOutArgs;
        private JavaScriptElement _argumentElement;
        private JavaScriptElement _restElement;
    }
    /// <summary>
    /// Node for a parenthesized call-argument list. The constructor accepts only rule 42, empty
    /// parentheses, and rule 43, parentheses around an argument list, and throws for anything else.
    /// </summary>
    public class ArgumentsElement: JavaScriptElement
    {
        public ArgumentsElement(Token token)
        : base(token)
        {
            var nterminal = token as NonterminalToken;
            if (nterminal.Rule.Id != 42 && nterminal.Rule.Id != 43)
            {
                throw new System.NotImplementedException("Unknown parsing rule");
            }
        }

        /// <summary>
        /// Always returns a new ArgumentList: empty for f(), otherwise filled in place by the inner
        /// ArgumentListElement, whose own return value is not needed here.
        /// </summary>
        public override object Evaluate(IContext context, object input)
        {
            var list = new ArgumentList();

            var nterminal = this.Token as NonterminalToken;
            int ruleid = nterminal.Rule.Id;
            switch (ruleid)
            {
                case 42:
                    // <arguments> ::= <left paren> ’)’
                    // do nothing -- empty list already created
                    break;
                case 43:
                    // <arguments> ::= <left paren> <arguments list> ’)’
                    (nterminal.Tokens[1].UserObject as ArgumentListElement).Evaluate(context, list);
                    break;
                default:
                    throw new System.NotImplementedException("Unknown parsing rule");
            }

            return list;
        }
    }
}
