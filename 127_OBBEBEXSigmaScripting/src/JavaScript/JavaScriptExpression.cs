using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// A script of the JavaScript dialect: Parse builds the element tree (one element per grammar
    /// rule, see JavaScriptParser), Evaluate runs it against a context, and the analysis members list,
    /// rename and regenerate its variables and text.
    /// </summary>
    public class JavaScriptExpression : IExpressionParser, IExpressionEvents
    {
        public enum StringUnquotingOptions
        {
            /// <summary>String literals keep their escape sequences as written.</summary>
            None,
            /// <summary>Escape sequences in string literals are resolved.</summary>
            Explicit
        }

        public class ScriptOptions
        {
            /// <summary>Members may be named with a lower-case first letter (width for Width).</summary>
            public bool AcceptJavaScriptMemberNameConventions { get; set; } = true;

            /// <summary>
            /// Defaults to Explicit. Verbatim @ literals are never unescaped.
            /// </summary>
            public StringUnquotingOptions StringUnquotingOption { get; set; } = StringUnquotingOptions.Explicit;
        }

        /// <summary>
        /// Every element made in CreateElement shares this scope. Namespaces merged in Evaluate
        /// therefore stay for later runs and reparses.
        /// </summary>
        private readonly Scope _scope = new Scope();
        private readonly List<Type> _globalTypes = new List<Type>();
        private readonly List<object> _globalObjects = new List<object>();
        private readonly Dictionary<string, Delegate> _scriptFunctions = new Dictionary<string, Delegate>();
        /// <summary>
        /// Keyed by method name, then by target type. Registering the same name and type again
        /// replaces the earlier delegate.
        /// </summary>
        private readonly Dictionary<string, Dictionary<Type, Delegate>> _extensionMethods = new Dictionary<string, Dictionary<Type, Delegate>>();
        private readonly Context _callbacks = new Context();
        private string _source = string.Empty;
        private JavaScriptElement _tree;

        public JavaScriptExpression()
            : this(null, null, null, null)
        {
        }

        public JavaScriptExpression(IEnumerable<string> namespaces)
            : this(namespaces, null, null, null)
        {
        }

        /// <summary>
        /// Any argument may be null. Global types go both to the list handed to member expressions
        /// and to the scope.
        /// </summary>
        public JavaScriptExpression(IEnumerable<string> namespaces, IEnumerable<Type> globalTypes, IEnumerable<object> globalObjects, IEnumerable<Type> knownTypes)
        {
            if (namespaces != null) _scope.AddNamespaces(namespaces);
            if (globalTypes != null) _globalTypes.AddRange(globalTypes);
            if (globalObjects != null) _globalObjects.AddRange(globalObjects);
            foreach (var t in _globalTypes) _scope.GlobalTypes.Add(t);
            if (knownTypes != null) foreach (var t in knownTypes) _scope.KnownTypes.Add(t);
        }

        public ScriptOptions Options { get; } = new ScriptOptions();

        public IScriptableQuantityProvider QuantityProvider
        {
            get => _scope.QuantityProvider;
            set => _scope.QuantityProvider = value;
        }

        public IScope Scope => _scope;

        /// <summary>
        /// Makes a .NET lambda callable as a method named methodName on values of its first parameter's type.
        /// </summary>
        public void RegisterExtensionMethod<T>(string methodName, Expression<T> expression)
        {
            var lambda = (LambdaExpression)expression;
            // A lambda without parameters is attached to object.
            var targetType = lambda.Parameters.Count > 0 ? lambda.Parameters[0].Type : typeof(object);
            if (!_extensionMethods.TryGetValue(methodName, out var byType))
                _extensionMethods[methodName] = byType = new Dictionary<Type, Delegate>();
            byType[targetType] = lambda.Compile();
        }

        #region IExpression

        public JavaScriptElement ExpressionTree => _tree;

        public string Expression => _source;

        public ExpressionType ExpressionType => ExpressionType.JavaScript;

        public bool UseDispatcher { get; set; }

        /// <summary>Which assemblies scripts may load (set by the Belvara Manager's bootstrapper).</summary>
        public static Func<System.Reflection.AssemblyName, bool> AssemblyFilter { get; set; }

        /// <summary>
        /// True when the whole script is a single name or a primary member access. False before
        /// Parse.
        /// </summary>
        public bool IsVariable => _tree is PrimaryExpression || (_tree is MemberExpression m && m.IsPrimary);

        /// <summary>
        /// Lists each variable name once. The list is empty before Parse.
        /// </summary>
        public IList<string> Variables
        {
            get
            {
                var list = new List<string>();
                _tree?.CollectVariables(list);
                return list.Distinct().ToList();
            }
        }

        /// <summary>
        /// Parses the script; a syntax error is thrown as ScriptException with its 1-based line and column.
        /// </summary>
        public void Parse(string source)
        {
            // A null source is parsed as empty text.
            _source = source ?? string.Empty;
            var parser = JavaScriptParser.CreateParser();
            // A reduction with a single nonterminal on its right side passes its child up instead
            // of getting its own element. The exceptions are the rules in KeptRules, whose
            // elements are needed.
            parser.TrimReduction = r => r.Rhs.Length == 1 && r.Rhs[0].Kind == SymbolType.Nonterminal && Array.IndexOf(JavaScriptParser.KeptRules, r.Id) < 0;
            // Every terminal gets a plain JavaScriptElement.
            parser.OnTokenRead = t => new JavaScriptElement(t);
            parser.OnReduce = CreateElement;
            Token root;
            try
            {
                root = parser.Parse(_source);
            }
            catch (ParseException e)
            {
                int line = e.Location.LineNr + 1, column = e.Location.ColumnNr + 1;
                throw new ScriptException(string.Format("Syntax error at line {0}, column {1}: {2}", line, column, e.Message), line, column);
            }
            _tree = root.UserObject as JavaScriptElement;
        }

        /// <summary>
        /// Runs the script; the registered callbacks are handed to a context that takes them.
        /// </summary>
        public object Evaluate(IContext context)
        {
            if (_tree == null)
                throw new ScriptException("No script parsed");
            // Only registered callbacks overwrite the context's own. A context that is not an
            // IContextCallback gets none.
            if (context is IContextCallback cb)
            {
                if (_callbacks.OnNewInstanceCreated != null) cb.OnNewInstanceCreated = _callbacks.OnNewInstanceCreated;
                if (_callbacks.BeforeArrayElementAssigned != null) cb.BeforeArrayElementAssigned = _callbacks.BeforeArrayElementAssigned;
                if (_callbacks.OnArrayElementAssigned != null) cb.OnArrayElementAssigned = _callbacks.OnArrayElementAssigned;
                if (_callbacks.BeforeVariableAssign != null) cb.BeforeVariableAssign = _callbacks.BeforeVariableAssign;
                if (_callbacks.OnVariableAssigned != null) cb.OnVariableAssigned = _callbacks.OnVariableAssigned;
                if (_callbacks.BeforeInstancePropertyChanged != null) cb.BeforeInstancePropertyChanged = _callbacks.BeforeInstancePropertyChanged;
                if (_callbacks.OnInstancePropertyChanged != null) cb.OnInstancePropertyChanged = _callbacks.OnInstancePropertyChanged;
                if (_callbacks.BeforeStaticPropertyChanged != null) cb.BeforeStaticPropertyChanged = _callbacks.BeforeStaticPropertyChanged;
                if (_callbacks.OnStaticPropertyChanged != null) cb.OnStaticPropertyChanged = _callbacks.OnStaticPropertyChanged;
                if (_callbacks.BeforeInstanceMethodInvoke != null) cb.BeforeInstanceMethodInvoke = _callbacks.BeforeInstanceMethodInvoke;
                if (_callbacks.OnInstanceMethodExecuted != null) cb.OnInstanceMethodExecuted = _callbacks.OnInstanceMethodExecuted;
                if (_callbacks.BeforeStaticMethodInvoke != null) cb.BeforeStaticMethodInvoke = _callbacks.BeforeStaticMethodInvoke;
                if (_callbacks.OnStaticMethodExecuted != null) cb.OnStaticMethodExecuted = _callbacks.OnStaticMethodExecuted;
                if (_callbacks.BeforeStatementExecute != null) cb.BeforeStatementExecute = _callbacks.BeforeStatementExecute;
                if (_callbacks.OnStatementExecuted != null) cb.OnStatementExecuted = _callbacks.OnStatementExecuted;
            }
            // The context's namespaces are added to the shared scope without duplicates and remain
            // there afterwards.
            foreach (var ns in context.UsingNamespaces ?? new List<string>())
                if (!_scope.UsingNamespaces.Contains(ns))
                    _scope.UsingNamespaces.Add(ns);
            return _tree.Evaluate(context, null);
        }

        /// <summary>
        /// A null scope falls back to this script's scope. Returns null when nothing is parsed.
        /// </summary>
        public Type ComputeType(IScope scope) => _tree?.ComputeType(scope ?? _scope, null);

        /// <summary>
        /// Renames every use of the variable in the script text and parses the result again.
        /// </summary>
        public void RenameVariable(string varName, string newVarName)
        {
            if (_tree == null) return;
            var uses = new List<ScriptElement>();
            _tree.FindElements(uses, e => e is PrimaryExpression p && p.Variable.VarName == varName, true);
            var text = _source;
            // Uses are replaced from the last position backwards so earlier offsets stay valid.
            // Renaming a to abc in "a + a" first gives "a + abc", then "abc + abc". Distinct keeps
            // a position from being replaced twice.
            foreach (var position in uses.Select(u => u.ElementLocation.Position).Distinct().OrderByDescending(p => p))
                text = text.Substring(0, position) + newVarName + text.Substring(position + varName.Length);
            Parse(text);
        }

        /// <summary>
        /// Regenerates script text from the element tree.
        /// </summary>
        public string ToScript()
        {
            // Returns an empty string when nothing is parsed.
            var builder = new ScriptBuilder();
            _tree?.ToScript(builder);
            return builder.ToString();
        }

        #endregion

        #region element factory

        private object CreateElement(NonterminalToken nt)
        {
            switch (nt.Rule.Id)
            {
                case 3:
                case 29:
                    // Rules 3 and 29 are string literals. A verbatim @"..." literal is never
                    // unescaped, and its doubled quotes collapse in Unquote.
                    return new LiteralElement(nt) { UnQuoteStringLiteral = Options.StringUnquotingOption == StringUnquotingOptions.Explicit && !Text(nt, 0).StartsWith("@"), Literal = Unquote(Text(nt, 0)) };
                case 8: return new LiteralElement(nt, null);
                case 9: return new LiteralElement(nt, true);
                case 10: return new LiteralElement(nt, false);
                case 11: return new LiteralElement(nt, ParseNumber(Text(nt, 0)));
                // The two-character prefix is skipped, so "0x1F" gives 31.
                case 12: return new LiteralElement(nt, Convert.ToInt32(Text(nt, 0).Substring(2), 16));
                case 28: return new LiteralElement(nt, Text(nt, 0));
                case 13:
                case 14:
                case 161:
                case 162:
                    return new PrimaryExpression(nt, Options, _scope);
                case 19:
                case 20:
                    return new ArrayLiteral(nt);
                case 25: return new ObjectLiteralElement(nt);
                case 26:
                case 27:
                    return new NameValueListElement(nt);
                case 31:
                case 34:
                case 41:
                    return new MemberExpression(nt, _scope, Options, _globalTypes, _globalObjects, _scriptFunctions);
                case 33: return new ArrayExpression(nt, _scope);
                case 35:
                case 37:
                    return new NewInstanceExpression(nt, _scope);
                case 38:
                case 39:
                    return new MethodCallExpression(nt, Options, _scope, _extensionMethods);
                case 42:
                case 43:
                    return new ArgumentsElement(nt);
                case 44:
                case 45:
                case 239:
                case 240:
                case 241:
                case 242:
                    return new ArgumentListElement(nt, _scope);
                case 52: return new SignedExpression(nt);
                case 54:
                case 55:
                case 70:
                case 71:
                    return new IncrementDecrementElement(nt);
                case 73: return new UnaryOperatorElement(nt, UnaryOperator.Not);
                case 76: return new BinaryOperatorElement(nt, BinaryOperator.Times);
                case 77: return new BinaryOperatorElement(nt, BinaryOperator.Division);
                case 78: return new BinaryOperatorElement(nt, BinaryOperator.Mod);
                case 80: return new BinaryOperatorElement(nt, BinaryOperator.Plus);
                case 82: return new BinaryOperatorElement(nt, BinaryOperator.Minus);
                case 92: return new BinaryOperatorElement(nt, BinaryOperator.LT);
                case 93: return new BinaryOperatorElement(nt, BinaryOperator.GT);
                case 94: return new BinaryOperatorElement(nt, BinaryOperator.LE);
                case 95: return new BinaryOperatorElement(nt, BinaryOperator.GE);
                case 99:
                case 101:
                    return new BinaryOperatorElement(nt, BinaryOperator.Eq);
                case 100:
                case 102:
                    return new BinaryOperatorElement(nt, BinaryOperator.NEq);
                case 110: return new BinaryOperatorElement(nt, BinaryOperator.And);
                case 112: return new BinaryOperatorElement(nt, BinaryOperator.Or);
                case 115: return new SymbolicExpression(nt);
                case 117: return new AssignmentElement(nt);
                case 130:
                case 131:
                    return new ExpressionList(nt);
                case 150:
                case 151:
                    return new BlockStatement(nt);
                case 153:
                case 250:
                    return new StatementList(nt);
                case 156: return new VariableStatementElement(nt, _scope);
                case 159:
                case 160:
                    return new VariableDeclarationElement(nt, _scope);
                case 181: return new InitializerElement(nt);
                case 182: return new EmptyStatement(nt);
                case 183:
                case 184:
                    return new NamespaceListElement(nt, _scope);
                case 185: return new UseNamespaceStatement(nt, _scope);
                case 186:
                case 187:
                    return new IfStatement(nt);
                case 193:
                    ((PrimaryExpression)nt.Tokens[3].UserObject).AllowImplicitVariableAssignement = true;
                    return new IterationStatement(nt);
                case 188:
                case 189:
                case 190:
                case 191:
                case 192:
                    return new IterationStatement(nt);
                case 198:
                case 199:
                    return new ReturnStatement(nt);
                case 223:
                case 224:
                case 225:
                case 226:
                    return new FunctionDeclaration(nt, _scope);
                case 228:
                case 229:
                    return new FunctionExpression(nt);
                case 234: return new ClassDeclaration(nt, _scope);
                default:
                    // Rules without an element type of their own get a generic element.
                    return new JavaScriptElement(nt);
            }
        }

        private static string Text(NonterminalToken nt, int index) => ((TerminalToken)nt.Tokens[index]).Text;

        /// <summary>
        /// @"a""b" gives a"b, and "abc" gives abc. Only the enclosing quotes are removed.
        /// </summary>
        private static string Unquote(string literal) => literal.StartsWith("@")
            ? literal.Substring(2, literal.Length - 3).Replace("\"\"", "\"")
            : literal.Substring(1, literal.Length - 2);

        private static object ParseNumber(string text)
        {
            // Plain digits that fit an int stay int: "42" gives 42. "42.0", "1e3" and "3000000000"
            // give double. The invariant culture keeps "." as the decimal point on any machine.
            if (text.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
                return i;
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        #endregion

        #region IExpressionEvents

        /// <summary>
        /// One callback per kind is kept, and a later registration replaces the earlier one. It
        /// reaches a context at the next Evaluate.
        /// </summary>
        public void NotifyOnNewInstanceOfType(NewInstanceCreated callback) => _callbacks.OnNewInstanceCreated = callback;
        public void NotifyBeforeArrayElementAssigned(BeforeArrayElementAssigned callback) => _callbacks.BeforeArrayElementAssigned = callback;
        public void NotifyOnArrayElementAssigned(OnArrayElementAssigned callback) => _callbacks.OnArrayElementAssigned = callback;
        public void NotifyBeforeVariableAssigned(BeforeVariableAssigned callback) => _callbacks.BeforeVariableAssign = callback;
        public void NotifyOnVariableAssigned(VariableAssigned callback) => _callbacks.OnVariableAssigned = callback;
        public void NotifyBeforePropertyChanged(BeforeInstancePropertyChanged callback) => _callbacks.BeforeInstancePropertyChanged = callback;
        public void NotifyOnPropertyChanged(InstancePropertyChanged callback) => _callbacks.OnInstancePropertyChanged = callback;
        public void NotifyBeforeStaticPropertyChanged(BeforeStaticPropertyChanged callback) => _callbacks.BeforeStaticPropertyChanged = callback;
        public void NotifyOnStaticPropertyChanged(StaticPropertyChanged callback) => _callbacks.OnStaticPropertyChanged = callback;
        public void NotifyBeforeMethodExecuted(BeforeInstanceMethodExecute callback) => _callbacks.BeforeInstanceMethodInvoke = callback;
        public void NotifyOnMethodExecuted(InstanceMethodExecuted callback) => _callbacks.OnInstanceMethodExecuted = callback;
        public void NotifyBeforeStaticMethodExecuted(BeforeStaticMethodExecute callback) => _callbacks.BeforeStaticMethodInvoke = callback;
        public void NotifyOnStaticMethodExecuted(StaticMethodExecuted callback) => _callbacks.OnStaticMethodExecuted = callback;
        public void NotifyBeforeStatementExecute(BeforeStatementExecute callback) => _callbacks.BeforeStatementExecute = callback;
        public void NotifyOnStatementExecuted(OnStatementExecuted callback) => _callbacks.OnStatementExecuted = callback;

        #endregion
    }
}
